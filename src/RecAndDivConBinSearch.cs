/*
 * Runs an interactive Windows Forms demo that steps through a binary search one pause at a time.
 * The user generates up to 12 random integers into a one-row grid and may edit them, enters a
 * target, and starts a worker thread. The worker sorts the values, lays them out as circles on a
 * panel, and runs the search while highlighting the matching line of a C++-style listing and
 * logging each step. The worker and the UI thread share the element lists, the arrow and a
 * ManualResetEvent: each log line and each highlight blocks the worker until buttonNextStep_Click
 * sets the event, or until buttonStepOver_Click turns pausing off. buttonStop_Click aborts the
 * worker and resets all state through clear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;

namespace AlgSimulation
{
    public class RecAndDivConBinSearch: Form
    {
        /// <summary>
        /// Count chosen in buttonGetData_Click, kept in 1..12; the grid has this many data columns
        /// after the index column.
        /// </summary>
        int elementSum = 0;
        /// <summary>
        /// Drawing model rebuilt from dataList on the UI thread by SetAllElementLocation, read by
        /// BinarySearch on the worker thread and drawn by panel_Paint.
        /// </summary>
        List<Element> elementList = new List<Element>();
        /// <summary>
        /// Raw values: filled at random, overwritten from the grid when the search starts, then
        /// sorted in place by the worker.
        /// </summary>
        List<Int32> dataList = new List<Int32>();

        /// <summary>
        /// True once the grid holds values; while true, buttonGetData_Click refuses to regenerate
        /// until clear resets it.
        /// </summary>
        private bool isGetData = false;
        private bool isRunning = false;
        /// <summary>
        /// Worker running doWork; stays null until the first successful start.
        /// </summary>
        private Thread thread = null;
        /// <summary>
        /// Gate between the worker and the step buttons; PauseProc resets and waits on it,
        /// buttonNextStep_Click sets it.
        /// </summary>
        private ManualResetEvent manualResetEvent = new ManualResetEvent(false);
        /// <summary>
        /// Running number prefixed to each log line; clear resets it to 0.
        /// </summary>
        private int  ProcCount = 0;
        /// <summary>
        /// Index of the listBoxCode item passed to the draw helper; BinarySearch sets it to 2, 4,
        /// 6, 7, 8, 9 or 11, matching lines of the listing.
        /// </summary>
        private int SelectedCodeIndex = -1;
        /// <summary>
        /// Once true, PauseProc no longer blocks, so the worker runs to the end; only clear sets it
        /// back to false.
        /// </summary>
        private bool isStepOver = false;

        public RecAndDivConBinSearch()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Validates the count, fills dataList with random values and mirrors them into an editable
        /// grid; refused while data exists or a search is running.
        /// </summary>
        private void buttonGetData_Click(object sender, EventArgs e)
        {
            if (isGetData)
            {
                MessageBox.Show("亲，已经获取数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if( isRunning)
            {
                MessageBox.Show("亲，重新开始请先停止运行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return ;
            }

            string errorMsg = "亲，请正确填写元素个数!";
            try
            {
                elementSum = Int32.Parse(this.textBoxSum.Text);

                if( elementSum <= 0)
                {
                    // Thrown only to reach the catch, which shows errorMsg. The exception message
                    // itself goes to the log.
                    throw new Exception("个数不能为负数");
                }
                // With 40 px spacing from x = 55, twelve circles put the last centre at 55 + 11 *
                // 40 = 495, inside the 592 px panel.
                if( elementSum > 12 )
                {
                    errorMsg = "亲，个数太多了!";
                    throw new Exception("个数太多");
                }

                textBoxSum.Enabled = false;

                // 根据 Sum 随机生成一行数据
                Random random = new Random();
                dataList.Clear();//从空数据开始
                for( int i = 0; i < elementSum; ++i)
                {
                    // Next(10, 100) excludes 100, so values are 10..99, inside the 1..99 range
                    // buttonStart_Click accepts.
                    dataList.Add(random.Next(10, 100));
                }

                // 添加 Column
                this.dataGridView.CancelEdit();
                // Column 0 is a read-only label column; columns 1..elementSum stay editable so the
                // user can change values before starting.
                this.dataGridView.Columns.Clear();
                for (int i = 0; i <= elementSum; ++i)
                {
                    if (i != 0)
                    {
                        int colIndex = this.dataGridView.Columns.Add("Column" + i, i.ToString());
                        dataGridView.Columns[colIndex].ReadOnly = false;
                        dataGridView.Columns[colIndex].Width = 25;
                        dataGridView.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    else
                    {
                        int colIndex = this.dataGridView.Columns.Add("Column" + i, "序号");
                        dataGridView.Columns[colIndex].ReadOnly = true;
                        dataGridView.Columns[colIndex].Width = 40;
                        dataGridView.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }

                dataGridView.AllowUserToResizeColumns = false;
                dataGridView.AllowUserToResizeRows = false;        

                // 添加 二行 数据
                int secondRowIndex = this.dataGridView.Rows.Add();
                // buttonStart_Click reads this row back as row 0: cell 0 holds the label and cell
                // i holds dataList[i - 1].
                for (int i = 0; i <= elementSum; ++i)
                {
                    if( i == 0 )
                    {
                        dataGridView[i, secondRowIndex].Value = "数据";
                    }
                    else
                    {
                        dataGridView[i, secondRowIndex].Value = dataList[i - 1];
                    }
                }
                this.isGetData = true; 
            }
            catch (Exception ex )
            {
                // Only errorMsg reaches the user; it stays generic unless the count was over 12.
                LogRecordHelper.WriteLog(ex.Message );
                MessageBox.Show(errorMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }  
        }
        
        /// <summary>
        /// Rereads the grid into dataList, parses the target, then starts the worker; any failure
        /// stops before a thread exists.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                MessageBox.Show("亲!已经开始!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Cleared first so it ends true only when every cell parses and is in range.
            isGetData = false;

            try
            {
                if (dataGridView.Columns.Count == 0)
                {
                    MessageBox.Show("亲，请先获取数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                // 先得到[1-99] 之间的数 
                for (int i = 1; i <= elementSum; ++i)
                {
                    // An empty cell (null Value) or text such as "abc" throws here and lands in
                    // the catch below.
                    int value = Int32.Parse(dataGridView[i, 0].Value.ToString());
                    // Accepts 1..99; for example 0 or 100 stops with a message and leaves
                    // isGetData false.
                    if (value >= 1 && value < 100 )
                    {
                        dataList[i - 1] = value;
                    }
                    else
                    {
                        MessageBox.Show("亲，数据过大或过小", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return; 
                    }
                }
                
                isGetData = true;
            }
            catch
            {
                MessageBox.Show("亲，请输入正确的数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }          

            if (isGetData == false)
            {
                MessageBox.Show("亲!请先获取数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            string errorMsg = "亲，请正确填写要查找的元素!";
            try
            {
                // A bad target throws before textBoxNum is disabled or a thread is made, so the
                // user can correct it and retry.
                findNum = Int32.Parse(this.textBoxNum.Text);

                textBoxNum.Enabled = false;
                thread = new Thread(doWork);
                thread.Start();
                // The worker's first addProcMsg Invokes onto the UI thread, so it proceeds only
                // after this handler returns.
                isRunning = true;
            }
            catch (Exception ex)
            {
                LogRecordHelper.WriteLog(ex.Message );
                MessageBox.Show(errorMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } 
        }
        
        /// <summary>
        /// Runs on the worker thread. The unsorted values are laid out and shown first, then
        /// dataList is sorted and laid out again, so BinarySearch gets elementList in ascending
        /// order, which it requires. Invoke blocks until each layout finishes, so the search never
        /// sees a half-built list.
        /// </summary>
        private void doWork()
        {
            addProcMsg("显示数据!!!");
            this.Invoke(new Action(this.SetAllElementLocation));
            addProcMsg("对数据排序!!!");
            dataList.Sort();
            this.Invoke(new Action(this.SetAllElementLocation));

            addProcMsg("开始查找!!!");
            // Index into the sorted elements, or -1 when the target is absent.
            int findIndex = BinarySearch(elementList, findNum);
            if( findIndex == -1)
            {
                addProcMsg("查找失败!!!");
            }
            else
            {
                addProcMsg("查找成功!!!");
            }
        }

        /// <summary>
        /// Iterative binary search over list sorted by num, returning the index or -1. Example:
        /// [12, 35, 47, 60, 88] for 60: l=0, r=4, m=2, 47 &lt; 60 so l=3; m=(3+4)/2=3, 60 matches,
        /// returns 3 after count=2 comparisons.
        /// </summary>
        private int BinarySearch( List<Element> list, int findNum)
        {            
            // Each highlight also pauses; the numbers are listBoxCode item indices: 2 signature, 4
            // while, 6 midpoint, 7 equality, 8 less-than branch, 9 else branch, 11 return -1.
            HighLightShowSingleLineCode(2);
            count = 0;
            int left = 0;
            // With an empty list right is -1 and the loop never runs, giving -1.
            int right = list.Count - 1;

            while (right >= left)
            {
                HighLightShowSingleLineCode(4);
                addProcMsg( string.Format( "l = {0}, r = {1}", left, right));

                // Integer division rounds down: l=3, r=4 gives m=3; at most 12 elements, so the
                // sum cannot overflow.
                int middle = (left + right) / 2;
                HighLightShowSingleLineCode(6);
                addProcMsg(string.Format("m = {0}", middle));

                // Tip sits one radius (23 px) below the middle circle's centre; only the fields
                // change here and the next PauseProc repaints.
                Point head = new Point(elementList[middle].centerLocation.X, 
                                        elementList[middle].centerLocation.Y + elementList[middle].circleRadius);
                arrowHead.arrowHeadLocation = head;
                arrowHead.isDisplay = true;

                // Comparisons made in this search; reset to 0 on each call.
                count++;
                addProcMsg("当前比较元素位置：" + middle + ", 当前位置的值：" + list[middle].num + "  查找次数：" + count);

                if ( findNum == list[middle].num)
                {
                    HighLightShowSingleLineCode(7);
                    return middle;
                }

                if ( findNum < list[middle].num)
                {
                    HighLightShowSingleLineCode(8);
                    // The target is smaller, so the right half is dropped; if r falls below l the
                    // loop ends with -1.
                    right = middle - 1;
                    addProcMsg(string.Format("r = m - 1,r = {0}", right));
                }
                else
                {
                    left = middle + 1;
                    HighLightShowSingleLineCode(9);
                    addProcMsg(string.Format("l = m + 1,l = {0}", left));
                }
            }

            HighLightShowSingleLineCode(11);
            return -1;
        }

        /// <summary>
        /// Appends a numbered line to the log on the UI thread, waiting for it to finish, then
        /// pauses the worker.
        /// </summary>
        private void addProcMsg( string msg )
        {
            Invoke(new Action(()=>{
                 // Once the worker is aborted the queued message is dropped.
                 if (this.thread.ThreadState == System.Threading.ThreadState.Aborted )
                {
                    return; 
                } 

                this.listBoxProc.Items.Add(this.ProcCount++ + ": " + msg + "\n");
                // Selecting the last item keeps the newest line in view.
                this.listBoxProc.SelectedIndex = this.listBoxProc.Items.Count - 1;
            }));

            PauseProc();
        }

        /// <summary>
        /// Queues a repaint, then blocks the worker until the next step click unless run-to-end is
        /// on.
        /// </summary>
        private void PauseProc( )
        {
            DrawingAllElement();
            if ( ! isStepOver)
            {
                // Resetting before waiting discards a click made while the worker was running, so
                // every pause needs its own click.
                this.manualResetEvent.Reset();
                {
                    manualResetEvent.WaitOne();
                }
            }
        }

        /// <summary>
        /// Marks one listing line for the owner-drawn listBoxCode, repaints it on the UI thread,
        /// then pauses like addProcMsg.
        /// </summary>
        private void HighLightShowSingleLineCode(int index)
        {
            Invoke(new Action(()=>{
                this.SelectedCodeIndex =  index;
                this.listBoxCode.Refresh();
            }));
            PauseProc();
        }

        private void listBoxCode_DrawItem( object sender, DrawItemEventArgs e)
        {
            // listBoxCode is owner-drawn, so each item is painted here with SelectedCodeIndex
            // deciding which line is marked.
            CodeShowHelper.drawingSingleLineCode(sender as ListBox, e, SelectedCodeIndex, MainForm.KeyWordList);
        }

        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Releases the waiting worker; the event stays set until PauseProc resets it at the
            // next pause.
            manualResetEvent.Set();
        }

        private void buttonStepOver_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                // The flag is set before the event so the woken worker skips every later wait.
                isStepOver = true;
                this.buttonNextStep_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Any exception from Abort is swallowed, including a NullReferenceException when no search
        /// was started, so clear always runs.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                thread.Abort();
            }
            catch (Exception)
            {

            }

            clear();
        }

        // 为每个 Element 分配位置
        private void SetAllElementLocation()
        {
            // Rebuilds every element from the current order of dataList, placing centres 40 px
            // apart from the helper label, for example x = 55, 95, 135.
            elementList.Clear();
            int locationX = this.labelPanelStartLocationHelper.Location.X;
            int locationY = this.labelPanelStartLocationHelper.Location.Y;
            foreach( int v in dataList)
            {
                Element element = new Element(v, false, new Point(locationX, locationY));
                elementList.Add(element);
                locationX += 40;
            }

            // A fresh hidden arrow replaces the previous one, so it reappears only when
            // BinarySearch places it.
            arrowHead = new ArrowHead(new Point(0,0));

            // 第1遍 画图
            DrawingAllElement();
        }

        // 每次产生事件时， 画出所有元素
        private void DrawingAllElement()
        {
            // BeginInvoke queues the repaint without waiting, so the worker can call it before
            // blocking in PauseProc.
            InvokeDelegate id = new InvokeDelegate(invokeMethod);
            this.BeginInvoke(id);
        }

        private void invokeMethod()
        {
            // Refresh invalidates and repaints at once, raising panel_Paint.
            this.panel.Refresh();
        }

        // Graphics_sender 绘制图形
        private void panel_Paint(object sender, PaintEventArgs e)
        {  
            // 双缓冲绘图
            Bitmap bitmap = new Bitmap(panel.Size.Width, panel.Size.Height);
            // Everything is drawn into an off-screen bitmap and copied to the panel in one call,
            // so partial frames are never shown.
            Graphics bufferGraphics = Graphics.FromImage(bitmap);
            bufferGraphics.Clear(Color.White);

            foreach ( Element element in elementList)
            {
                // Square side is sqrt(2) * 23 ≈ 32.53, giving side 33 and halfSide 16, so each
                // circle spans centre - 16 to centre + 17.
                double frame = Math.Sqrt(2) * element.circleRadius;
                int side = Convert.ToInt32(frame);
                int halfSide = Convert.ToInt32(frame / 2);
                Rectangle recf = new Rectangle(element.centerLocation.X - halfSide,
                                                element.centerLocation.Y - halfSide, side, side);
                bufferGraphics.DrawEllipse(new Pen(element.circleColor), recf);

                // The number is drawn from the top-left corner of the circle's square.
                bufferGraphics.DrawString(element.num.ToString(), new Font("Verdana", 15), 
                                            new SolidBrush(element.numColor), 
                                            element.centerLocation.X - halfSide, element.centerLocation.Y - halfSide);

                //     head
                if (this.arrowHead.isDisplay)
                {
                     // Drawn inside the loop, so arrowHead is read only when elementList is
                     // non-empty, which happens only after SetAllElementLocation has created it. A
                     // 30 px shaft and two 10 px barbs run downward from the tip, so the arrow
                     // points up at the circle.
                     Point head = arrowHead.arrowHeadLocation;
                     bufferGraphics.DrawLine(new Pen(arrowHead.arrowHeadColor), head, new Point(head.X, head.Y + 30));
                     bufferGraphics.DrawLine(new Pen(arrowHead.arrowHeadColor), head, new Point(head.X - 10, head.Y + 10));
                     bufferGraphics.DrawLine(new Pen(arrowHead.arrowHeadColor), head, new Point(head.X + 10, head.Y + 10));   
                }
            }

            // The bitmap and its Graphics are disposed after the single copy; a full collection is
            // then forced on every paint.
            e.Graphics.DrawImage(bitmap, 0, 0);
            bufferGraphics.Dispose();
            bitmap.Dispose();
            GC.Collect();
        }

        // 清除所有数据
        private void clear()
        {
            // Runs on the UI thread after Stop or when the form closes, restoring the state
            // buttonGetData_Click needs to start over.
            isRunning = false;
            isGetData = false;

            // This repaint still draws the old elements; the one after the lists are cleared
            // leaves the panel blank.
            panel.Refresh();

            elementSum = 0;
            elementList.Clear();
            dataList.Clear();

            textBoxSum.Enabled = true;
            textBoxNum.Enabled = true;

            listBoxProc.Items.Clear();
            listBoxCode.SelectedIndex = 0;
            ProcCount = 0;
            panel.Refresh();
            textBoxSum.Text = "";
            textBoxNum.Text = "";

            isStepOver = false;

            dataGridView.CancelEdit();//Mono的表格在单元格编辑时不能清除列
            dataGridView.Columns.Clear();
            dataGridView.Rows.Clear();
            this.SelectedCodeIndex = 0;
        
            this.listBoxCode.Refresh();
            GC.Collect();
        }

        /// <summary>
        /// Value shown as a circle: blue number, red outline, radius 23 px, centred on
        /// centerLocation.
        /// </summary>
        private class Element : IComparable
        {
            public int num;
            public Color numColor;
            public Point centerLocation;
            public int    circleRadius;
            public Color  circleColor;

            public bool isDrawingVLine;
            public Element(int num, bool isDrawingVLine, Point centerLocation )
            {
                this.num = num;
                this.isDrawingVLine = isDrawingVLine;
                this.numColor = Color.Blue;

                this.centerLocation = centerLocation;
                this.circleRadius = 23;
                this.circleColor = Color.Red;
            }

            /// <summary>
            /// Orders elements by num; comparing with anything other than an Element throws.
            /// </summary>
            int IComparable.CompareTo(object obj)
            {
                if( obj is Element )
                {
                    Element e = obj as Element;
                    return this.num.CompareTo(e.num);
                }
                else
                    throw new Exception("比较出现异常:");
            }
        }

        // 箭头
        private class ArrowHead
        {
            /// <summary>
            /// Tip of the arrow; panel_Paint draws the shaft and barbs downward from this point.
            /// </summary>
            public Point arrowHeadLocation;
            public Color arrowHeadColor;
            public bool isDisplay;

            public ArrowHead(Point arrowHeadLocation)
            {
                this.arrowHeadLocation = arrowHeadLocation;
                this.arrowHeadColor = Color.Green;
                this.isDisplay = false;
            }
        }

        /// <summary>
        /// Search target parsed in buttonStart_Click and read by doWork on the worker thread.
        /// </summary>
        int findNum = 0;
        /// <summary>
        /// Null until the first SetAllElementLocation.
        /// </summary>
        ArrowHead arrowHead;
        int count = 0; 
        /// <summary>
        /// Parameterless delegate DrawingAllElement posts through BeginInvoke.
        /// </summary>
        private delegate void InvokeDelegate();

        // 加载后
        private void RecAndDivConBinSearch_Load(object sender, EventArgs e)
        {
            // Puts focus on the count box, then wires the helper objects for scrolling, module
            // colours, flashing and magnifier windows.
            this.ActiveControl = this.textBoxSum;
            var sbich = new ScrollBetweenIntroAndCodeHelper(this.richTextBoxAlgIntro, this.panelScroll, this.listBoxCode,
                                                            this.richTextBoxAlgIntro.Location.Y,
                                                            this.listBoxCode.Location.Y + this.listBoxCode.Size.Height - 20);

            AlterModuleBackGroundColorHelper ambgch = 
                new AlterModuleBackGroundColorHelper(
                    new AlterModuleBackGroundColorHelper.ControlColorPair(pictureBoxAlgIntro, richTextBoxAlgIntro),
                    new AlterModuleBackGroundColorHelper.ControlColorPair(pictureBoxCode, listBoxCode),
                    new AlterModuleBackGroundColorHelper.ControlColorPair(pictureBoxInput, panelGetDataArea),
                    new AlterModuleBackGroundColorHelper.ControlColorPair(pictureBoxProc, listBoxProc),
                    new AlterModuleBackGroundColorHelper.ControlColorPair(pictureBoxManip, panelManip),
                    new AlterModuleBackGroundColorHelper.ControlColorPair( pictureBoxShowData, dataGridView) );

            // 设置 发送者 闪
            AlterSenderControlColorHelper alterSenderControlColorHelper = 
                new AlterSenderControlColorHelper(this, pictureBoxAlgIntro,
                                                        pictureBoxCode,
                                                        pictureBoxInput,
                                                        pictureBoxProc,
                                                        pictureBoxManip,
                                                        pictureBoxShowData);

            // 设置放大控件
            ShowModuleMagnifierFormHelper showMagnifierFormHelper =
                new ShowModuleMagnifierFormHelper(richTextBoxAlgIntro,
                                                        listBoxCode,
                                                        listBoxProc,
                                                        dataGridView,
                                                        panel);
            // Stops the helpers, then calls the Stop handler so the worker is aborted and state
            // cleared before the form goes away.
            FormClosing += (x, y) =>
            {
                alterSenderControlColorHelper.stopTimer();
                showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                buttonStop_Click(this, new EventArgs());
            };

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The listBoxCode items form the listing whose indices BinarySearch
        /// highlights, and labelPanelStartLocationHelper at (55, 50) inside panel sets the first
        /// circle's centre.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecAndDivConBinSearch));
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSum = new System.Windows.Forms.TextBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxNum = new System.Windows.Forms.TextBox();
            this.buttonGetData = new System.Windows.Forms.Button();
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.panelGetDataArea = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.pictureBoxAlgIntro = new System.Windows.Forms.PictureBox();
            this.pictureBoxCode = new System.Windows.Forms.PictureBox();
            this.pictureBoxManip = new System.Windows.Forms.PictureBox();
            this.pictureBoxProc = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput = new System.Windows.Forms.PictureBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.panel = new MyPanel();
            this.labelPanelStartLocationHelper = new System.Windows.Forms.Label();
            this.pictureBoxShowData = new System.Windows.Forms.PictureBox();
            this.panelGetDataArea.SuspendLayout();
            this.panelManip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlgIntro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShowData)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "元素个数:";
            // 
            // textBoxSum
            // 
            this.textBoxSum.Location = new System.Drawing.Point(72, 29);
            this.textBoxSum.Name = "textBoxSum";
            this.textBoxSum.Size = new System.Drawing.Size(21, 21);
            this.textBoxSum.TabIndex = 2;
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(135, 12);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(91, 34);
            this.buttonStart.TabIndex = 6;
            this.buttonStart.Text = "开始查找";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(250, 12);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(95, 34);
            this.buttonNextStep.TabIndex = 7;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(487, 12);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(93, 34);
            this.buttonStop.TabIndex = 8;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "查找元素:";
            // 
            // textBoxNum
            // 
            this.textBoxNum.Location = new System.Drawing.Point(82, 20);
            this.textBoxNum.Name = "textBoxNum";
            this.textBoxNum.Size = new System.Drawing.Size(30, 21);
            this.textBoxNum.TabIndex = 5;
            // 
            // buttonGetData
            // 
            this.buttonGetData.Location = new System.Drawing.Point(143, 22);
            this.buttonGetData.Name = "buttonGetData";
            this.buttonGetData.Size = new System.Drawing.Size(65, 32);
            this.buttonGetData.TabIndex = 3;
            this.buttonGetData.Text = "生成数据";
            this.buttonGetData.UseVisualStyleBackColor = true;
            this.buttonGetData.Click += new System.EventHandler(this.buttonGetData_Click);
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(12, 5);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.ReadOnly = true;
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(354, 280);
            this.richTextBoxAlgIntro.TabIndex = 9;
            this.richTextBoxAlgIntro.Text = resources.GetString("richTextBoxAlgIntro.Text");
            // 
            // panelGetDataArea
            // 
            this.panelGetDataArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelGetDataArea.Controls.Add(this.label3);
            this.panelGetDataArea.Controls.Add(this.textBoxSum);
            this.panelGetDataArea.Controls.Add(this.label1);
            this.panelGetDataArea.Controls.Add(this.buttonGetData);
            this.panelGetDataArea.Location = new System.Drawing.Point(372, 5);
            this.panelGetDataArea.Name = "panelGetDataArea";
            this.panelGetDataArea.Size = new System.Drawing.Size(211, 83);
            this.panelGetDataArea.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(96, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "(1-12)";
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Controls.Add(this.label2);
            this.panelManip.Controls.Add(this.textBoxNum);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Location = new System.Drawing.Point(372, 431);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(592, 56);
            this.panelManip.TabIndex = 13;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(369, 12);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(92, 34);
            this.buttonStepOver.TabIndex = 9;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // listBoxCode
            // 
            this.listBoxCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.listBoxCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.listBoxCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxCode.ForeColor = System.Drawing.Color.Black;
            this.listBoxCode.FormattingEnabled = true;
            this.listBoxCode.ItemHeight = 12;
            this.listBoxCode.Items.AddRange(new object[] {
            "//二分搜索技术",
            "template<class Type>",
            "int BinarySearch(Type a[], const Type& x, int l, int r)",
            "{",
            "    while (r >= l)",
            "    {",
            "        int m = ( l + r ) / 2;",
            "        if (x == a[m]) return m;",
            "        if (x < a[m]) r = m - 1;",
            "        else l = m + 1;",
            "    }",
            "    return -1;",
            "}"});
            this.listBoxCode.Location = new System.Drawing.Point(12, 291);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(354, 196);
            this.listBoxCode.TabIndex = 14;
            this.listBoxCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // pictureBoxAlgIntro
            // 
            this.pictureBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictureBoxAlgIntro.Location = new System.Drawing.Point(0, 5);
            this.pictureBoxAlgIntro.Name = "pictureBoxAlgIntro";
            this.pictureBoxAlgIntro.Size = new System.Drawing.Size(11, 21);
            this.pictureBoxAlgIntro.TabIndex = 15;
            this.pictureBoxAlgIntro.TabStop = false;
            // 
            // pictureBoxCode
            // 
            this.pictureBoxCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pictureBoxCode.Location = new System.Drawing.Point(0, 462);
            this.pictureBoxCode.Name = "pictureBoxCode";
            this.pictureBoxCode.Size = new System.Drawing.Size(11, 25);
            this.pictureBoxCode.TabIndex = 15;
            this.pictureBoxCode.TabStop = false;
            // 
            // pictureBoxManip
            // 
            this.pictureBoxManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictureBoxManip.Location = new System.Drawing.Point(964, 462);
            this.pictureBoxManip.Name = "pictureBoxManip";
            this.pictureBoxManip.Size = new System.Drawing.Size(11, 25);
            this.pictureBoxManip.TabIndex = 15;
            this.pictureBoxManip.TabStop = false;
            // 
            // pictureBoxProc
            // 
            this.pictureBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pictureBoxProc.Location = new System.Drawing.Point(964, 401);
            this.pictureBoxProc.Name = "pictureBoxProc";
            this.pictureBoxProc.Size = new System.Drawing.Size(11, 24);
            this.pictureBoxProc.TabIndex = 15;
            this.pictureBoxProc.TabStop = false;
            // 
            // pictureBoxInput
            // 
            this.pictureBoxInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictureBoxInput.Location = new System.Drawing.Point(583, 5);
            this.pictureBoxInput.Name = "pictureBoxInput";
            this.pictureBoxInput.Size = new System.Drawing.Size(11, 31);
            this.pictureBoxInput.TabIndex = 15;
            this.pictureBoxInput.TabStop = false;
            // 
            // panelScroll
            // 
            this.panelScroll.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.panelScroll.Location = new System.Drawing.Point(12, 282);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(354, 10);
            this.panelScroll.TabIndex = 16;
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listBoxProc.ForeColor = System.Drawing.Color.Black;
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(372, 241);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(592, 184);
            this.listBoxProc.TabIndex = 17;
            // 
            // dataGridView
            // 
            this.dataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Location = new System.Drawing.Point(600, 5);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new System.Drawing.Size(364, 83);
            this.dataGridView.TabIndex = 18;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.Cyan;
            this.panel.Controls.Add(this.labelPanelStartLocationHelper);
            this.panel.Location = new System.Drawing.Point(372, 94);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(592, 141);
            this.panel.TabIndex = 0;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // labelPanelStartLocationHelper
            // 
            this.labelPanelStartLocationHelper.AutoSize = true;
            this.labelPanelStartLocationHelper.Location = new System.Drawing.Point(55, 50);
            this.labelPanelStartLocationHelper.Name = "labelPanelStartLocationHelper";
            this.labelPanelStartLocationHelper.Size = new System.Drawing.Size(0, 12);
            this.labelPanelStartLocationHelper.TabIndex = 0;
            // 
            // pictureBoxShowData
            // 
            this.pictureBoxShowData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictureBoxShowData.Location = new System.Drawing.Point(964, 5);
            this.pictureBoxShowData.Name = "pictureBoxShowData";
            this.pictureBoxShowData.Size = new System.Drawing.Size(11, 31);
            this.pictureBoxShowData.TabIndex = 16;
            this.pictureBoxShowData.TabStop = false;
            // 
            // RecAndDivConBinSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 499);
            this.Controls.Add(this.pictureBoxShowData);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.pictureBoxInput);
            this.Controls.Add(this.pictureBoxProc);
            this.Controls.Add(this.pictureBoxManip);
            this.Controls.Add(this.pictureBoxCode);
            this.Controls.Add(this.pictureBoxAlgIntro);
            this.Controls.Add(this.listBoxCode);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.panelGetDataArea);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RecAndDivConBinSearch";
            this.Text = "二分搜索技术";
            this.Load += new System.EventHandler(this.RecAndDivConBinSearch_Load);
            this.panelGetDataArea.ResumeLayout(false);
            this.panelGetDataArea.PerformLayout();
            this.panelManip.ResumeLayout(false);
            this.panelManip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlgIntro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShowData)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent; the handlers above read and change them.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxSum;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonNextStep;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxNum;
        private System.Windows.Forms.Button buttonGetData;
        private System.Windows.Forms.RichTextBox richTextBoxAlgIntro;
        private System.Windows.Forms.Panel panelGetDataArea;
        private System.Windows.Forms.Panel panelManip;
        private System.Windows.Forms.ListBox listBoxCode;
        private System.Windows.Forms.PictureBox pictureBoxAlgIntro;
        private System.Windows.Forms.PictureBox pictureBoxCode;
        private System.Windows.Forms.PictureBox pictureBoxManip;
        private System.Windows.Forms.PictureBox pictureBoxProc;
        private System.Windows.Forms.PictureBox pictureBoxInput;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.ListBox listBoxProc;
        private MyPanel panel;
        private System.Windows.Forms.Button buttonStepOver;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Label labelPanelStartLocationHelper;
        private System.Windows.Forms.PictureBox pictureBoxShowData;
    } 
}
