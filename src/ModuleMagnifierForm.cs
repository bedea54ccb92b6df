/*
 * Shows a topmost window 1.3 times the size of magnifierControl that mirrors that control's
 * pixels. On load, a BackgroundWorker loops about every 45 ms. Each pass uses GDI BitBlt to copy
 * the control's device context into bufferImage, then invalidates the form. OnPaint draws a black
 * border onto that buffer and stretches it over the client area. LockObject keeps the worker's
 * replacement of bufferImage from overlapping OnPaint's use of it. magnifierControl must be set
 * before the form loads.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlgSimulation
{
    public partial class ModuleMagnifierForm : Form
    {
        /// <summary>
        /// Called from MagnifierForm_FormClosing with this form as its argument; when null, closing
        /// goes on with nobody notified.
        /// </summary>
        public ShowModuleMagnifierFormHelper.SetControlIsShowMagnifierFormEvent setControlIsShowMagnifierFormEvent;
        /// <summary>
        /// Load, the copy loop and OnPaint all read its Size, so it must be assigned before the
        /// form is shown.
        /// </summary>
        public Control magnifierControl = null;//需要放大镜的控件
        /// <summary>
        /// Disposed and recreated on every copy, so after Load it is read or replaced only while
        /// LockObject is held.
        /// </summary>
        private Bitmap bufferImage = null;//用于缓存所需要进行放大截屏的图片
        private Bitmap controlImage;
        private object LockObject = new object();

        System.ComponentModel.BackgroundWorker backgroundWorker;

        public ModuleMagnifierForm()
        {
            InitializeComponent();
        }

        private void MagnifierForm_Load(object sender, System.EventArgs e)
        {
            //初始化
            this.Location = new System.Drawing.Point(0, 0);
            // Gives OnPaint an image of the control's size before the worker's first copy
            // finishes.
            bufferImage = new Bitmap(magnifierControl.Size.Width, magnifierControl.Size.Height);
            // For example, a 400x300 control gives a 520x390 window, and OnPaint stretches the
            // 400x300 buffer into the client area.
            int width = System.Convert.ToInt32(magnifierControl.Size.Width * 1.3);
            int height = System.Convert.ToInt32(magnifierControl.Size.Height * 1.3);
            this.Size = new System.Drawing.Size(width, height);
            magnifierControl.Paint += (x,y) =>
            {

            };
            backgroundWorker = new System.ComponentModel.BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.DoWork += (x, y) =>
            {
                // Runs on a worker thread until CancelAsync from the FormClosing handler sets
                // CancellationPending; the flag is checked once per pass.
                while (!backgroundWorker.CancellationPending)
                {
                    copySourceControlImageToBufferImage();//将控件的截屏copy到bufferImage
                    // BeginInvoke queues the repaint request on the UI thread without making the
                    // worker wait for it.
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new System.Action(() => this.Invalidate()));
                    }
                    else
                    {
                        this.Invalidate();
                    }
                    // About 45 ms between passes, roughly 22 refreshes a second plus copy time.
                    System.Threading.Thread.Sleep(45);
                }
            };
            backgroundWorker.RunWorkerAsync();
            this.FormClosing += (x, y) =>
            {
                // CancelAsync throws unless WorkerSupportsCancellation is true, so the flag is set
                // first.
                backgroundWorker.WorkerSupportsCancellation = true;
                backgroundWorker.CancelAsync();
                backgroundWorker.Dispose();
            };
        }
        /// <summary>
        /// Copies the control's current on-screen pixels into a fresh bufferImage, holding
        /// LockObject so OnPaint's drawing does not overlap the copy.
        /// </summary>
        private void copySourceControlImageToBufferImage()
        {
            // Size is read again on each pass, so a resized control gets a buffer of its new size.
            int width = this.magnifierControl.Size.Width;
            int height = this.magnifierControl.Size.Height;
            try
            {
                lock (LockObject)
                {
                    // The old bitmap is freed before it is replaced, which is why OnPaint takes
                    // the same lock before drawing from it.
                    bufferImage.Dispose();
                    bufferImage = new Bitmap(width, height);
                    using (Graphics controlGraphics = magnifierControl.CreateGraphics())
                    {
                        using (Graphics bufferGraphics = Graphics.FromImage(bufferImage))
                        {
                            // The two device contexts stay locked until ReleaseHdc; BitBlt with
                            // SourceCopy copies width x height pixels from (0,0) of the control to
                            // (0,0) of the buffer.
                            System.Runtime.InteropServices.HandleRef controlGraphicsHandle = new System.Runtime.InteropServices.HandleRef(null, controlGraphics.GetHdc());
                            System.Runtime.InteropServices.HandleRef bufferGraphicsHandle = new System.Runtime.InteropServices.HandleRef(null, bufferGraphics.GetHdc());
                            //将控件当前截屏传入bufferimage**2016-05-21
                            BitBlt(bufferGraphicsHandle, 0, 0, width, height, controlGraphicsHandle, 0, 0, (int)CopyPixelOperation.SourceCopy);
                            controlGraphics.ReleaseHdc();
                            bufferGraphics.ReleaseHdc();
                        }
                    }
                }
            }
            catch
            { }
            System.GC.Collect();
        }
        /// <summary>
        /// gdi32 BitBlt import; its return value is not checked by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto,
       ExactSpelling = true, SetLastError = true)]
        public static extern int BitBlt(System.Runtime.InteropServices.HandleRef hDC, int x, int y, int nWidth, int nHeight,
                 System.Runtime.InteropServices.HandleRef hSrcDC, int xSrc, int ySrc, int
                                dwRop);
        /// <summary>
        /// Repaints are triggered by the worker's Invalidate calls.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int width = this.magnifierControl.Size.Width;
            int height = this.magnifierControl.Size.Height;
            lock (LockObject)
            {
                // The border is drawn into the buffer itself, so it is scaled along with the image
                // and drawn again over each new copy.
                using (System.Drawing.Graphics bufferGraphics = System.Drawing.Graphics.FromImage(bufferImage))
                {
                    ControlPaint.DrawBorder(bufferGraphics, new Rectangle(0, 0, width, height), Color.Black, ButtonBorderStyle.Solid);//绘制控件边框
                }
                Rectangle bound = this.ClientRectangle;
                //绘制设备当前截屏图片到放大镜上
                e.Graphics.DrawImage(bufferImage, bound);
            }
        }
        /// <summary>
        /// 当关闭放大镜窗口时，将放大镜图标置为未点击状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MagnifierForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a registered handler is called.
            if (setControlIsShowMagnifierFormEvent != null)
            {
                setControlIsShowMagnifierFormEvent(this);
            }
        }
    }
}
