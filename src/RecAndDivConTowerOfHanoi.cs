/*
 * Animates the recursive Tower of Hanoi on a form, one step at a time. Start checks the plate
 * count (1 to 8), stacks the plates on pillar A and runs hanoi on a worker thread that moves them
 * from A to B by way of C. While it runs, the worker highlights the matching line in listBoxCode,
 * logs each step in listBoxProc, and animates each move by changing a plate's coordinates and
 * forcing a synchronous repaint of the panel through Invoke. Between steps the worker blocks on
 * manualResetEvent until Next releases it, or stops blocking once full speed is chosen. Stop,
 * Reset and closing the form abort the worker, wipe plates, pillars and logs with clear(), and
 * rebuild the pillars with Init.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace AlgSimulation
{
    public partial class RecAndDivConTowerOfHanoi : Form
    {

        //初始化, 代码索引
        public RecAndDivConTowerOfHanoi()
        {
            InitializeComponent();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // Init must come after InitializeComponent because it reads the pillar picture boxes'
            // positions.
            Init();
        }


        /// <summary>
        /// 初始化.
        /// </summary>
        private void Init()
        {
            // Pillar x values are the centres of the three blue picture boxes, so the designer
            // layout decides where plates are drawn. For example pictureBox1 at x 107 and width 10
            // gives x1 = 112. Plates stack upward from y 280, and a lifted plate rises until it
            // reaches y 30.
            int PillarTopY = 30;
            int PillarBottomY = 280;
            int x1 = pictureBox1.Location.X + pictureBox1.Size.Width / 2;
            int x2 = pictureBox2.Location.X + pictureBox2.Size.Width / 2;
            int x3 = pictureBox3.Location.X + pictureBox3.Size.Width / 2;
            this.pillar1 = new Pillar("A", new Point(x1, PillarTopY), new Point(x1, PillarBottomY));
            // The middle picture box is named "C" and the right one "B", which matches labelc and
            // labelb on the form. doWork passes pillar3 as the destination, so plates end up on
            // the right-hand pillar.
            this.pillar2 = new Pillar("C", new Point(x2, PillarTopY), new Point(x2, PillarBottomY));
            this.pillar3 = new Pillar("B", new Point(x3, PillarTopY), new Point(x3, PillarBottomY));

        }

        /// <summary>
        /// 重置盘子个数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonResetNum_Click(object sender, EventArgs e)
        {
            try
            {
                if (thread != null)
                {
                    // Any exception from Abort is swallowed, so the reset below always runs.
                    // Without a prior Start, thread is null and the check skips the call.
                    thread.Abort();
                } 
            }
            catch (Exception)
            {
            }
            

            this.isRunning = false;
            clear();
            this.textBoxNum.Enabled = true;
            // Init builds new Pillar objects, so the old ones, already emptied by clear(), are
            // dropped.
            Init();
        }


        /// <summary>
        /// 开始运行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (this.isRunning)//如果程序正在运行,则提示先终止运行,才能进行开始运行
            {
                MessageBox.Show("亲，重新开始请先停止运行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string msg = "亲，请正确填写盘子个数!";
            try
            {
                // A non-numeric entry makes int.Parse throw, and the catch shows the default
                // message. Only a count above 8 switches the message to "too many".
                this.plateSum = int.Parse(this.textBoxNum.Text);
                if (this.plateSum <= 0)
                {
                    throw new Exception("个数不能为0或负数");
                }
                else if (this.plateSum > 8)
                {
                    msg = "亲，个数太多了!";
                    throw new Exception("个数太多");
                }
            }
            catch (Exception ex)
            {
                LogRecordHelper.WriteLog(ex.Message);
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                //开始运行
                this.textBoxNum.Enabled = false;
                this.pictureBox1.Visible = true;
                this.pictureBox2.Visible = true;
                this.pictureBox3.Visible = true;
                this.pictureBoxHorizon.Visible = true;
                labela.Visible = true;
                labelb.Visible = true;
                labelc.Visible = true;
                // Plates are stacked and drawn on the UI thread before the worker starts, so the
                // first pause already shows the full stack on A.
                this.InitAllPlate();
                this.DrawingAllPlate();
                // The thread is started before isRunning becomes true. The worker does not read
                // isRunning; that field only guards Start and Full speed.
                this.thread = new Thread(this.doWork);
                thread.Start();
                this.isRunning = true;

            }
            catch(Exception ex)
            {
                LogRecordHelper.WriteLog(ex.Message);
                MessageBox.Show("亲，程序运行出现错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
           

        }
        private Thread thread = null;

        private void doWork()
        {
            // Moves every plate on A to B using C, which takes 2^n − 1 moves (255 for n = 8). The
            // final message is logged only if hanoi returns without the thread being aborted.
            hanoi(this.pillar1.plateSum, this.pillar1, this.pillar3, this.pillar2);
            this.addProcMsg("移动任务完成!!!");
        }

        /// <summary>
        /// 下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Releases a worker that is blocked in PauseProc. A click while the worker is busy
            // animating has no lasting effect, because PauseProc resets the event before it waits.
            manualResetEvent.Set();
        }

        /// <summary>
        /// Starts unsignaled. The worker waits on it and the UI thread sets it, and this is the
        /// only hand-off between them for stepping.
        /// </summary>
        ManualResetEvent manualResetEvent = new ManualResetEvent(false);
        /// <summary>
        /// 保存程序是否正在运行?
        /// </summary>
        private bool isRunning = false;

        /// <summary>
        /// 停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                thread.Abort();
            }
            catch(Exception)
            {
                
            }
            clear();
            this.textBoxNum.Enabled = true;
            Init();
        }

        /// <summary>
        /// 保存盘子列表
        /// </summary>
        private List<Plate> plateList = new List<Plate>();

        /// <summary>
        /// 盘子最大长度为7个,在1-8最表示最大y值为8
        /// </summary>
        private class Plate
        {
            /// <summary>
            /// Plate size rank. 0 is the smallest plate and is always the top plate of whichever
            /// pillar holds it, because hanoi never puts a larger plate on a smaller one.
            /// </summary>
            public int index;
            public Point location;
            public Size size;
            public Color color;
            public Plate(int index, Point p)
            {
                this.index = index;
                this.location = p;
                // Width grows 20 px per rank: index 0 is 30 wide, index 7 is 170 wide. location is
                // the plate's centre, not its corner (see panel_Paint).
                this.size = new Size(30 + index * 20, 10);
                this.color = Color.Red;
            }
        }

        private class Pillar
        {
            public Point TopLocation;
            public Point BottomLocation;
            public string PillarName = "";
            /// <summary>
            /// Kept equal to plateNumList.Count by InitAllPlate and move. hanoi takes the starting
            /// count from pillar A's plateSum.
            /// </summary>
            public int plateSum = 0;//保存盘子个数
            public List<int> plateNumList = new List<int>();//盘子编号

            public Pillar(Point TopLocation, Point BottomLocation)
            {
                this.TopLocation = TopLocation;
                this.BottomLocation = BottomLocation;
            }
            public Pillar(string PillarName, Point TopLocation, Point BottomLocation)
            {
                this.PillarName = PillarName;
                this.TopLocation = TopLocation;
                this.BottomLocation = BottomLocation;
            }
        }

        /// <summary>
        /// 柱子1
        /// </summary>
        private Pillar pillar1;

        /// <summary>
        /// 柱子2
        /// </summary>
        private Pillar pillar2;

        /// <summary>
        /// 柱子3
        /// </summary>
        private Pillar pillar3;

        /// <summary>
        /// 存储盘子总数
        /// </summary>
        private int plateSum = 0;


        private void InitAllPlate()
        {
            this.pillar1.plateSum = this.plateSum;
            
            int y = this.pillar1.BottomLocation.Y;

            // Largest plate first at the bottom, each next one 15 px higher. For plateSum = 3,
            // indices 2, 1 and 0 land at y 280, 265 and 250 with widths 70, 50 and 30.
            for (int index = plateSum - 1; index >= 0; index--)
            {
                Plate p = new Plate(index, new Point(this.pillar1.BottomLocation.X, y ));
                this.plateList.Add(p);
                this.pillar1.plateNumList.Add(index);
                y -= 15;
            }
        }

        /// <summary>
        /// 委托重新绘制盘子
        /// </summary>
        private delegate void InvokeDelegate();

        /// <summary>
        /// 主线程,委托绘制panel
        /// 在非启动线程中, 访问panel的CreateGraphics()方法会出现, 没有可见画布的错误
        /// </summary>
        private void DrawingAllPlate()
        {
            try
            {
                // Invoke runs Refresh on the UI thread and blocks the caller until the panel has
                // repainted. Each animation frame from the worker is therefore drawn before the
                // plate moves again. Exceptions, for example once the form is gone, are ignored.
                this.Invoke(new Action(() =>
                {
                    this.panel.Refresh();
                }));
            }
            catch (Exception)
            {

            }
        }
        
        private int ProcCount = 0;//过程消息记录


        private void invokeDrawing()
        { 
            
        }
        /// <summary>
        /// 将a上的n个盘子借助c移动到b上
        /// </summary>
        /// <param name="n"></param>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="c"></param>
        private void hanoi(int n, Pillar a, Pillar b, Pillar c)
        {
            // The numbers passed to HighLightShowSingleLineCode are item positions in listBoxCode.
            // 1 is the hanoi signature, 3 is the n == 1 test, 5 and 10 are the move calls, 7 is
            // else, and 9 and 11 are the two recursive calls. Every call also pauses for a step.
            this.HighLightShowSingleLineCode(1);
            
            this.addProcMsg(string.Format("n={0},{1}为源塔，{2}为目的塔，{3}为过渡塔", n, a.PillarName, b.PillarName, c.PillarName));
            this.Invoke(new Action(() =>
                {
                    this.textBoxCurrentN.Text = n.ToString();
                    this.textBoxSourceTower.Text = a.PillarName;
                    this.textBoxDestTower.Text = b.PillarName;
                    this.textBoxMidTower.Text = c.PillarName;
                })
                );

            this.HighLightShowSingleLineCode(3); 

            // Trace for n = 2 from A to B via C: hanoi(1, A, C, B) moves A to C, then move(A, B),
            // then hanoi(1, C, B, A) moves C to B.
            if (n == 1)
            {
                this.HighLightShowSingleLineCode(5);  
                move(a, b);
            }
            else
            {
                this.HighLightShowSingleLineCode(7);  
                this.HighLightShowSingleLineCode(9);  

                // The message arguments list the source, the count, the helper pillar and the
                // target, in the order of the recursive call below, which swaps b and c.
                this.addProcMsg(string.Format("将{0}上的{1}个盘子借助{2}移动到{3}上", a.PillarName, n - 1, b.PillarName, c.PillarName));
                hanoi(n - 1, a, c, b);

                this.HighLightShowSingleLineCode(10);  
                // By now every plate but the largest of the n sits on c, so this moves that
                // largest plate from a to b.
                move(a, b);  

                this.HighLightShowSingleLineCode(11);  
                this.addProcMsg(string.Format("将{0}上的{1}个盘子借助{2}移动到{3}上", c.PillarName, n - 1, a.PillarName, b.PillarName));
                hanoi(n - 1, c, b, a);
            }

        }

        private void addProcMsg(string msg)
        {
            // Messages are added on the UI thread. The abort check keeps a message that was queued
            // after Stop out of a list that has just been cleared; by then the thread may be
            // aborting or already stopped.
            this.Invoke(new Action(() => {
                    if ((thread.ThreadState & (System.Threading.ThreadState.AbortRequested | System.Threading.ThreadState.Aborted | System.Threading.ThreadState.Stopped)) == 0)
                {
                    this.listBoxProc.Items.Add(
                   (this.ProcCount++) + ": " + msg + "\n"
                    );
                    // Selecting the last item keeps the newest message scrolled into view.
                    this.listBoxProc.SelectedIndex = this.listBoxProc.Items.Count - 1; 
                }
                
            }));
        }

        /// <summary>
        /// Runs on the worker thread. It first redraws, then blocks unless full speed is on.
        /// </summary>
        private void PauseProc()
        {
            DrawingAllPlate();
            if (!this.isStepOver)
            {
                // Reset comes right before the wait, so a Set left over from an earlier click
                // cannot skip this pause.
                manualResetEvent.Reset();
                manualResetEvent.WaitOne();
            }
        }

        private bool isStepOver = false;
        private void buttonStepOver_Click(object sender, EventArgs e)
        {
            if (this.isRunning)
            {
                // The flag is set before the release, so the worker, once woken, skips every later
                // wait. It stays true until clear() resets it.
                this.isStepOver = true;
                this.buttonNextStep_Click(this, new EventArgs());
            } 
        }
        #region 代码高亮相关


        /// <summary>
        /// Read by the DrawItem handler to pick the highlighted line. The UI thread writes it
        /// inside Invoke.
        /// </summary>
        private int SelectedCodeIndex = -1;//被选中的代码行数索引


        /// <summary>
        /// 高亮显示代码
        /// </summary>
        /// <param name="index">第index行代码</param>
        private void HighLightShowSingleLineCode(int index)
        {
            // Refresh makes the list redraw every item through listBoxCode_DrawItem, which picks
            // up the new index.
            this.Invoke(new Action(() =>
            {
                this.SelectedCodeIndex = index;
                this.listBoxCode.Refresh();
            }));
            PauseProc();

        }
        /// <summary>
        /// 绘制代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxCode_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Every item is drawn by CodeShowHelper, given the selected index and the keyword list
            // from MainForm.
            CodeShowHelper.drawingSingleLineCode((sender as ListBox), e, SelectedCodeIndex, MainForm.KeyWordList);
        }
        #endregion//支援hanoi

        /// <summary>
        /// 将a柱子的最上面的盘子移动到b柱子的最上面
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void move(Pillar a, Pillar b)
        {
            this.addProcMsg(string.Format("把{0}最上面的盘子移到{1}上", a.PillarName, b.PillarName));
            PauseProc();
            Plate moveplate = null;//获取A柱子最上面的盘子

            // The smallest index on a is its top plate. The method expects a to hold at least one
            // plate; hanoi only calls it on pillars that do.
            int minPlateIndex = 999;
            //获取柱子a的编号最小的盘子
            for (int counter = 0; counter < a.plateNumList.Count; counter++)
            {
                if (a.plateNumList[counter] < minPlateIndex) minPlateIndex = a.plateNumList[counter];
            }

            //获取柱子a的最小盘子, 就是index 最小的
            moveplate = this.plateList.Find(p => p.index == minPlateIndex);
            //获取b柱子的插入位置, 先获取b柱子最底部的y值, 然后根据b柱子上已有盘子的个数来求的. 
            
            int endY = b.BottomLocation.Y;
            // Drop height is 15 px above the bottom for each plate already on b. With two plates
            // on b, endY = 280 − 30 = 250.
            for (int counter = 0; counter < b.plateNumList.Count; counter++)
            {
                endY -= 15;
            }
            
            
            Point end = new Point(b.BottomLocation.X, endY);


            //绘制  //向上移动
            int speed = 2;
            // Animation in three legs, 2 px per frame: up to the top of pillar a, across to b's x,
            // then down to endY. Each frame is repainted synchronously, so the plate's speed
            // depends on how fast the panel paints.
            for (int i = moveplate.location.Y; i > a.TopLocation.Y; i -= speed)
            {
                moveplate.location.Y -= speed;
                this.DrawingAllPlate();
            }
            //水平方向移动
            if (moveplate.location.X > end.X)
                for (int i = moveplate.location.X; i > end.X; i -= speed)
                {
                    moveplate.location.X -= speed;
                    this.DrawingAllPlate();
                }
            else 
                for (int i = moveplate.location.X; i < end.X; i += speed)
                {
                    moveplate.location.X += speed;
                    this.DrawingAllPlate();
                }
            //垂直方向移动
            for (int i = moveplate.location.Y; i < end.Y; i += speed)
            {
                moveplate.location.Y += speed;
                this.DrawingAllPlate();
            }

            // The pillar lists are updated only after the animation. During the move the plate is
            // still counted on a, but its drawing position has already changed.
            a.plateSum--;
            a.plateNumList.Remove(minPlateIndex);
            b.plateSum++;
            b.plateNumList.Add(minPlateIndex);

            // Second pause: the plate rests on its new pillar until Next is clicked.
            PauseProc();
        }//.. end of the move 
        
        /// <summary>
        /// 清理界面
        /// </summary>
        private void clear()
        {
            this.isRunning = false;//初始化为没有进行运行
            // Direct clear of the panel. The next Refresh redraws from plateList, which is empty
            // after the line below.
            using (Graphics g = this.panel.CreateGraphics()) g.Clear(Color.White);
            this.plateList.Clear();
            this.pictureBox1.Visible = false;
            this.pictureBox2.Visible = false;
            this.pictureBox3.Visible = false;
            this.pictureBoxHorizon.Visible = false;
            this.labela.Visible = false;
            this.labelb.Visible = false;
            this.labelc.Visible = false;
            this.listBoxProc.Items.Clear();
            this.plateSum = 0;
            // These Pillar objects are replaced by Init after clear() returns, but they are
            // emptied here as well.
            this.pillar1.plateNumList.Clear();
            this.pillar1.plateSum = 0;
            this.pillar2.plateNumList.Clear();
            this.pillar2.plateSum = 0;
            this.pillar3.plateNumList.Clear();
            this.pillar3.plateSum = 0;
            this.textBoxNum.Text = "";
            this.ProcCount = 0;
            this.isStepOver = false;
            //算法介绍控件
            this.textBoxCurrentN.Text = "";
            this.textBoxSourceTower.Text = "";
            this.textBoxDestTower.Text = "";
            this.textBoxMidTower.Text = "";
            SelectedCodeIndex = 0;
            listBoxCode.Refresh();
            GC.Collect();//清理垃圾
        }
        /// <summary>
        /// 加载代码行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RecAndDivConTowerOfHanoi_Load(object sender, EventArgs e)
        {
            this.ActiveControl = textBoxNum; // 让文本框获取焦点

            ScrollBetweenIntroAndCodeHelper helper = new ScrollBetweenIntroAndCodeHelper(this.richTextBoxAlgIntro, this.panelScroll, this.listBoxCode, this.richTextBoxAlgIntro.Location.Y, this.listBoxCode.Location.Y + this.listBoxCode.Size.Height - 20);

            AlterModuleBackGroundColorHelper helper1 = new AlterModuleBackGroundColorHelper(
              new AlterModuleBackGroundColorHelper.ControlColorPair(this.pictureBoxAlgIntro, this.richTextBoxAlgIntro),
              new AlterModuleBackGroundColorHelper.ControlColorPair(this.pictureBoxCode, this.listBoxCode),
              new AlterModuleBackGroundColorHelper.ControlColorPair(this.pictureBoxInput, this.panelInput),
              new AlterModuleBackGroundColorHelper.ControlColorPair(pictureBoxProc, listBoxProc),
              new AlterModuleBackGroundColorHelper.ControlColorPair(pictureBoxManip, panelManip),
              new AlterModuleBackGroundColorHelper.ControlColorPair(pictureBoxData, panelData)
              );
            AlterSenderControlColorHelper alterSenderControlColorHelper = new AlterSenderControlColorHelper(this, this.pictureBoxAlgIntro,this.pictureBoxCode, this.pictureBoxInput, pictureBoxProc, pictureBoxManip, pictureBoxData);
            ShowModuleMagnifierFormHelper showMagnifierFormHelper = 
                new ShowModuleMagnifierFormHelper(this.richTextBoxAlgIntro,this.listBoxCode,this.listBoxProc ,panelData, panel);
            // Closing stops the helpers and then runs the Stop handler, so a worker blocked in
            // PauseProc is aborted instead of being left waiting on the event.
            this.FormClosing += delegate(object x, FormClosingEventArgs y) 
            {
                //在界面关闭前做一些操作

                //1停止定时器, 2关闭所有打开的放大界面
                alterSenderControlColorHelper.stopTimer();
                showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                this.buttonStop_Click(this,new EventArgs());
                
            };

        }

        //算法演示的示意图
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            // Plates are drawn into an off-screen bitmap that is copied in one call, so a frame
            // never shows up half drawn.
            Bitmap bitmap = new Bitmap(panel.Size.Width, panel.Size.Height);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);
            foreach (Plate p in this.plateList)
            {
                // location is the centre, so the rectangle starts half a size up and left. Index 0
                // at (112, 250) covers x 97 to 127 and y 245 to 255.
                Point point = new Point(p.location.X - p.size.Width / 2, p.location.Y - p.size.Height / 2);
                Rectangle rect = new Rectangle(point, p.size);
                g.DrawRectangle(new Pen(p.color), rect);
                g.FillRectangle(new SolidBrush(Color.Red), rect);

            }

            e.Graphics.DrawImage(bitmap, 0, 0);
            g.Dispose();
            bitmap.Dispose();
            GC.Collect();//清理垃圾
        }

        void RecAndDivConTowerOfHanoi_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
