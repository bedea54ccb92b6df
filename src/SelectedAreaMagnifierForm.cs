/*
 * Shows a topmost window that magnifies the screen area under selectedMagnifierArea. On load, the
 * window is sized 1.3 times that area. A BackgroundWorker then captures the screen rectangle at
 * the area's Location into screenImage about every 80 ms and invalidates the form. OnPaint copies
 * screenImage into bufferImage under LockObject, adds a black border and stretches the result over
 * the client area. Exceptions in Load or OnPaint are passed to inExceptionDoWorkDelegate when one
 * is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlgSimulation
{
    public partial class SelectedAreaMagnifierForm : Form
    {
        public delegate void InExceptionDoWorkDelegate();
        /// <summary>
        /// Called with no arguments when Load or OnPaint throws; when null, those exceptions are
        /// swallowed.
        /// </summary>
        public InExceptionDoWorkDelegate inExceptionDoWorkDelegate = null;//出现异常时处理方法委托
        /// <summary>
        /// Must be set before Load: its Size fixes the capture size and its Location is passed as
        /// the screen source point.
        /// </summary>
        public Control selectedMagnifierArea = null;//选区控件
        /// <summary>
        /// Allocated once in Load and refilled in place by the worker while holding LockObject.
        /// </summary>
        private Bitmap screenImage;//用于保存选区控件屏幕截图的图片
        /// <summary>
        /// Created on the first paint at the area's size and reused for every later frame.
        /// </summary>
        private Bitmap bufferImage;//用于缓存选区截图
        private object LockObject = new object();
        System.ComponentModel.BackgroundWorker backgroundWorker;
        public SelectedAreaMagnifierForm()
        {
            InitializeComponent();
            this.Location = new System.Drawing.Point(0, 0);
            TopMost = true;//设置放大镜窗口置顶


        }

        private void SelectedAreaMagnifierForm_Load(object sender, EventArgs e)
        {
            try
            {
                // For example, a 200x100 area gives a 260x130 window.
                int width = System.Convert.ToInt32(selectedMagnifierArea.Size.Width * 1.3);//根据所选区域控件的尺寸设置放大镜窗口大小
                int height = System.Convert.ToInt32(selectedMagnifierArea.Size.Height * 1.3);
                this.Size = new System.Drawing.Size(width, height);

                // Its size is fixed here, so each capture covers the area's size as it was at load
                // time.
                screenImage = new Bitmap(selectedMagnifierArea.Size.Width, selectedMagnifierArea.Size.Height);//设置screenImage与所选区域控件大小相同

                //使用多线程实现放大镜的动态刷新显示**2016-05-21
                backgroundWorker = new System.ComponentModel.BackgroundWorker();
                backgroundWorker.WorkerReportsProgress = true;
                backgroundWorker.DoWork += (x, y) =>
                {
                    // Same loop shape as the copy loop in ModuleMagnifierForm: capture, queue a
                    // repaint on the UI thread, then sleep until cancelled.
                    while (!backgroundWorker.CancellationPending)
                    {
                        //绘制屏幕截屏当前状态
                        getCurrentScreen();
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new System.Action(() => this.Invalidate()));
                        }
                        else
                        {
                            this.Invalidate();
                        }
                        // An 80 ms pause gives roughly 12 captures a second.
                        System.Threading.Thread.Sleep(80);
                    }
                };
                backgroundWorker.RunWorkerAsync();
                this.FormClosing += (x, y) =>
                {
                    // Needed before CancelAsync, which otherwise throws.
                    backgroundWorker.WorkerSupportsCancellation = true;
                    backgroundWorker.CancelAsync();
                    backgroundWorker.Dispose();
                };
            }
            catch
            {
                if (inExceptionDoWorkDelegate != null)//调用异常处理委托
                {
                    inExceptionDoWorkDelegate();
                }
            }
        }
        /// <summary>
        /// 获取并保存屏幕截屏
        /// </summary>
        private void getCurrentScreen()
        {
            try
            {
                //根据screenImage图片的大小截选对应的屏幕高清截屏**2016-05-21
                lock (LockObject)
                {
                    // CopyFromScreen fills all of screenImage, starting from the area's Location
                    // on screen.
                    using (Graphics screenGraphics = Graphics.FromImage(screenImage))
                    {
                        //复制图片
                        screenGraphics.CopyFromScreen(selectedMagnifierArea.Location.X, selectedMagnifierArea.Location.Y, 0, 0
                        , new Size(screenImage.Width, screenImage.Height));
                    }
                }
            }
            catch (Exception)
            { }
            System.GC.Collect();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                int width = selectedMagnifierArea.Size.Width;
                int height = selectedMagnifierArea.Size.Height;
                // Built once, at the area's size read during the first paint.
                if (bufferImage == null)//初始化缓冲图片
                {
                    bufferImage = new Bitmap(width, height);
                }
                using (Graphics bufferGraphics = Graphics.FromImage(bufferImage))
                {
                    bufferGraphics.Clear(Color.Transparent);
                    Rectangle bound = new Rectangle(0, 0, width, height);
                    // The lock is held only while screenImage is read, so the worker cannot refill
                    // it mid-draw.
                    lock (LockObject)
                    {
                        // The source and destination sizes both come from the area, so the copy is
                        // 1:1 unless the area was resized after Load.
                        bufferGraphics.DrawImage(screenImage, bound, 0, 0, screenImage.Width, screenImage.Height, GraphicsUnit.Pixel);
                    }
                    ControlPaint.DrawBorder(bufferGraphics, new Rectangle(0, 0, width, height), Color.Black, ButtonBorderStyle.Solid);//绘制缓冲图片边框
                    Rectangle bound1 = this.ClientRectangle;
                    // The stretch from area size to client size produces the magnification.
                    e.Graphics.DrawImage(bufferImage, bound1);
                }
            }
            catch
            {
                // Runs on every paint that fails, so the delegate may be called repeatedly.
                if (inExceptionDoWorkDelegate != null)//调用异常处理委托
                {
                    inExceptionDoWorkDelegate();
                }
            }
        }
    }
}
