/*
 * Animates quicksort in a Windows Forms window over 2 to 12 random integers. The user generates
 * data into a one-row grid, may edit its cells, and starts the sort. QuickSort and Partition then
 * run on a background thread. They post each step to listBoxProc, toggle square, circle and arrow
 * markers in dataShowHelperList, and repaint the panel through Invoke. After every message or
 * marker update, PauseSorting blocks on manualResetEvent until the next-step button sets it,
 * unless full-speed mode has set isStepOver. The sort changes dataArray in place, and panel_Paint
 * reads it. Stop aborts the thread, and clear resets all shared state to before data generation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AlgSimulation
{
    /// <summary>
    /// 快速排序算法模拟
    /// </summary>
    public class RecAndDivConQuickSort : Form
    {
        /// <summary>
        /// 用来显示的数据信息
        /// </summary>
        class DataShowHelper
        {
            /// <summary>
            /// panel_Paint centres the square and circle on this point and anchors the number and
            /// the arrow to it. InitAllDataShow fixes it once per sort.
            /// </summary>
            public Point CenterLocation;
            /// <summary>
            /// Sizes the markers. With 23, the gap is sqrt(2)*23 ≈ 32.5, so each box is 33 px wide
            /// and starts 16 px left of and above the centre. The arrow is also offset 23 px below
            /// the centre.
            /// </summary>
            public int CircleRadius = 23;

            /// <summary>
            /// The sort thread flips these flags through SetShow*Index, and panel_Paint reads them
            /// on the UI thread during the next refresh.
            /// </summary>
            public bool isShowCircle = false;
            public bool isShowSquare = false;
            public bool isShowArrowHead = false;

            public Color CircleColor = Color.Olive;
            public Color SquareColor = Color.Blue;
            public Color ArrowHeadColor = Color.Green;

            /// <summary>
            /// Every element starts with no markers. Only the position is meant to differ between
            /// helpers.
            /// </summary>
            public DataShowHelper(Point CenterLocation, bool isShowCircle, bool isShowSquare, bool isShowArrowHead)
            {
                this.CenterLocation = CenterLocation;
                this.isShowCircle = isShowCircle;
                this.isShowSquare = isShowSquare;
                this.isShowArrowHead = isShowArrowHead;
            }
        }

        private Button buttonGetData;
        private Button buttonStop;
        private Button buttonNextStep;
        private Button buttonStart;
        private TextBox textBoxSum;
        private Label label1;
        private Panel panel;
        private Panel panelGetDataArea;
        private ListBox listBoxProc;
        private ListBox listBoxCode;
        private RichTextBox richTextBoxAlgIntro;
        private Panel panelManip;
        private Label labelStartLocationHelper;
        private Button buttonStepOver;
        private Label label2;
        private DataGridView dataGridView;
        private Panel panelScroll;

        private IContainer components = null;

        /// <summary>
        /// 存放随机数的列表
        /// </summary>
        List<int> dataList = new List<int>();

        /// <summary>
        /// 绘图信息的列表
        /// </summary>
        List<DataShowHelper> dataShowHelperList = new List<DataShowHelper>();

        /// <summary>
        /// 存放随机数的数组
        /// </summary>
        int[] dataArray = null;

        /// <summary>
        /// 线程
        /// </summary>
        Thread thread = null;

        /// <summary>
        /// 数据生成的标志
        /// </summary>
        bool isGetData = false;

        /// <summary>
        /// 开始排序的标志
        /// </summary>
        bool isSorting = false;

        /// <summary>
        /// 线程阻塞标志
        /// </summary>
        ManualResetEvent manualResetEvent = new ManualResetEvent(false);

        /// <summary>
        /// 排序过程的步骤计数
        /// </summary>
        int ProcCount = 0;

        /// <summary>
        /// 一次运行控制
        /// </summary>
        bool isStepOver = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public RecAndDivConQuickSort()
        {
            // The controls are built and their events wired before StartPosition is set.
            // StartPosition only takes effect when the form is first shown.
            InitializeComponent();
            //初始让窗体启动于屏幕中央
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RecAndDivConQuickSort));
            this.buttonGetData = new Button();
            this.buttonStop = new Button();
            this.buttonNextStep = new Button();
            this.buttonStart = new Button();
            this.textBoxSum = new TextBox();
            this.label1 = new Label();
            this.panel = new Panel();
            this.labelStartLocationHelper = new Label();
            this.panelGetDataArea = new Panel();
            this.label2 = new Label();
            this.listBoxProc = new ListBox();
            this.listBoxCode = new ListBox();
            this.richTextBoxAlgIntro = new RichTextBox();
            this.panelManip = new Panel();
            this.buttonStepOver = new Button();
            this.dataGridView = new DataGridView();
            this.panelScroll = new Panel();
            this.panel.SuspendLayout();
            this.panelGetDataArea.SuspendLayout();
            this.panelManip.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonGetData
            // 
            this.buttonGetData.Location = new Point(155, 12);
            this.buttonGetData.Name = "buttonGetData";
            this.buttonGetData.Size = new Size(102, 55);
            this.buttonGetData.TabIndex = 21;
            this.buttonGetData.Text = "生成数据";
            this.buttonGetData.UseVisualStyleBackColor = true;
            this.buttonGetData.Click += new EventHandler(this.buttonGetData_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new Point(459, 16);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new Size(98, 44);
            this.buttonStop.TabIndex = 24;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new EventHandler(this.buttonStop_Click);
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new Point(167, 16);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new Size(101, 44);
            this.buttonNextStep.TabIndex = 23;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new EventHandler(this.buttonNextStep_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new Point(48, 16);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new Size(91, 44);
            this.buttonStart.TabIndex = 22;
            this.buttonStart.Text = "开始排序";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new EventHandler(this.buttonStart_Click);
            // 
            // textBoxSum
            // 
            this.textBoxSum.Location = new Point(68, 30);
            this.textBoxSum.Name = "textBoxSum";
            this.textBoxSum.Size = new Size(24, 21);
            this.textBoxSum.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 34);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "元素个数:";
            // 
            // panel
            // 
            this.panel.Controls.Add(this.labelStartLocationHelper);
            this.panel.Location = new Point(357, 93);
            this.panel.Name = "panel";
            this.panel.Size = new Size(668, 120);
            this.panel.TabIndex = 18;
            this.panel.Paint += new PaintEventHandler(this.panel_Paint);
            // 
            // labelStartLocationHelper
            // 
            this.labelStartLocationHelper.AutoSize = true;
            this.labelStartLocationHelper.Location = new Point(67, 40);
            this.labelStartLocationHelper.Name = "labelStartLocationHelper";
            this.labelStartLocationHelper.Size = new Size(0, 12);
            this.labelStartLocationHelper.TabIndex = 4;
            // 
            // panelGetDataArea
            // 
            this.panelGetDataArea.BackColor = Color.FromArgb(192, 255, 255);
            this.panelGetDataArea.Controls.Add(this.label2);
            this.panelGetDataArea.Controls.Add(this.label1);
            this.panelGetDataArea.Controls.Add(this.buttonGetData);
            this.panelGetDataArea.Controls.Add(this.textBoxSum);
            this.panelGetDataArea.Location = new Point(357, 4);
            this.panelGetDataArea.Name = "panelGetDataArea";
            this.panelGetDataArea.Size = new Size(298, 83);
            this.panelGetDataArea.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(98, 34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "(2-12)";
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = Color.FromArgb(192, 255, 192);
            this.listBoxProc.ForeColor = Color.Black;
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new Point(357, 230);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new Size(668, 196);
            this.listBoxProc.TabIndex = 29;
            // 
            // listBoxCode
            // 
            this.listBoxCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.listBoxCode.BackColor = Color.LightGreen;
            this.listBoxCode.DrawMode = DrawMode.OwnerDrawFixed;
            this.listBoxCode.ForeColor = Color.Black;
            this.listBoxCode.FormattingEnabled = true;
            this.listBoxCode.ItemHeight = 12;
            this.listBoxCode.Items.AddRange(new object[] {
                "//快速排序源代码(QuickSort函数)",
                "template<class Type>",
                "void QuickSort(Type a[], int p, int r)",
                "{",
                "    if (p < r) ",
                "    {",
                "        //以a[p]分基准为左右两半",
                "        int q=Partition(a,p,r); ",
                "        //对左半段排序",
                "        QuickSort (a,p,q-1); ",
                "        //对右半段排序",
                "        QuickSort (a,q+1,r); ",
                "    }",
                "}",
                "//快速排序源代码(Partition函数)",
                "template<class Type>",
                "int Partition(Type a[], int p, int r)",
                "{",
                "        int i = p, j = r+1; ",
                "        Type x = a[p];",
                "        //将<x的交换到左边区域，>x的交换到右边区域",
                "        while (true) ",
                "        {",
                "            while(a[++i] < x && i < r); ",
                "            while(a[--j] > x);",
                "            if (i >= j)  break; ",
                "            swap(a[i], a[j]);",
                "        }",
                "        a[p] = a[j];  ",
                "        a[j] = x;  ",
                "        return j;",
                "}"});
            this.listBoxCode.Location = new Point(5, 188);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new Size(336, 316);
            this.listBoxCode.TabIndex = 28;
            this.listBoxCode.DrawItem += new DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = Color.FromArgb(192, 255, 255);
            this.richTextBoxAlgIntro.Location = new Point(5, 4);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.ReadOnly = true;
            this.richTextBoxAlgIntro.Size = new Size(336, 172);
            this.richTextBoxAlgIntro.TabIndex = 27;
            this.richTextBoxAlgIntro.Text = resources.GetString("richTextBoxAlgIntro.Text");
            // 
            // panelManip
            // 
            this.panelManip.BackColor = Color.FromArgb(128, 255, 255);
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Location = new Point(357, 432);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new Size(668, 72);
            this.panelManip.TabIndex = 26;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new Point(304, 16);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new Size(107, 44);
            this.buttonStepOver.TabIndex = 25;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new EventHandler(this.buttonStepOver_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.BackgroundColor = Color.FromArgb(192, 255, 255);
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Location = new Point(661, 4);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new Size(364, 83);
            this.dataGridView.TabIndex = 30;
            // 
            // panelScroll
            // 
            this.panelScroll.Cursor = Cursors.HSplit;
            this.panelScroll.Location = new Point(5, 177);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new Size(336, 10);
            this.panelScroll.TabIndex = 31;
            // 
            // RecAndDivConQuickSort
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1037, 512);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.listBoxCode);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.panelGetDataArea);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RecAndDivConQuickSort";
            this.Text = "快速排序";
            this.Load += new EventHandler(this.RecAndDivConQuickSort_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.panelGetDataArea.ResumeLayout(false);
            this.panelGetDataArea.PerformLayout();
            this.panelManip.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 生成数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGetData_Click(object sender, EventArgs e)
        {
            // Once data exists, regenerating is refused until clear or a failed read in
            // buttonStart_Click sets isGetData back to false.
            if (isGetData)
            {
                MessageBox.Show("亲，已经生成数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // str is the message the catch shows. It keeps the generic text when int.Parse fails,
            // for example on "abc" or an empty box. Each range check swaps it out before throwing,
            // so "1" shows the too-few text and "13" the too-many text.
            string str = "亲，请正确填写元素个数!";
            try
            {
                // The accepted count is 2 to 12 inclusive, which matches the hint in label2.
                int count = int.Parse(textBoxSum.Text);
                if (count < 2)
                {
                    str = "亲，个数太少了!";
                    throw new Exception("个数太少!");
                }
                else if (count > 12)
                {
                    str = "亲，个数太多了!";
                    throw new Exception("个数太多");
                }

                // Locks the count until clear re-enables the box, so the grid width and the array
                // length stay equal.
                textBoxSum.Enabled = false;
                Random random = new Random();
                dataArray = new int[count];

                // Random.Next(10, 100) excludes the upper bound, so generated values lie in
                // 10..99.
                for (int i = 0; i < count; i++)
                    dataArray[i] = random.Next(10, 100);

                // 设置表头和表格格式
                dataGridView.CancelEdit();
                // Column 0 is a read-only caption column, and columns 1..n show the values with
                // 1-based headers. Grid column i therefore maps to dataArray[i - 1], the mapping
                // buttonStart_Click relies on when reading the cells back.
                dataGridView.Columns.Clear();//从空表格开始
                for (int i = 0; i <= dataArray.Length; i++)
                {
                    if (i != 0)
                    {
                        int index = dataGridView.Columns.Add("Column" + i, i.ToString());
                        dataGridView.Columns[index].ReadOnly = false;
                        dataGridView.Columns[index].Width = 25;//调整列宽为固定值.
                        dataGridView.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    else
                    {
                        int index = dataGridView.Columns.Add("Column" + i, "序号");
                        dataGridView.Columns[index].ReadOnly = true;
                        dataGridView.Columns[index].Width = 40;//调整列宽为固定值.
                        dataGridView.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
                //调整高宽并禁止调整用户改变高宽
                dataGridView.AllowUserToResizeColumns = false;
                dataGridView.AllowUserToResizeRows = false;

                // Only one row is added, at index 0. buttonStart_Click reads its values from that
                // row.
                int rowIndex = dataGridView.Rows.Add();
                for (int i = 0; i <= dataArray.Length; i++)
                {
                    if (i == 0)
                        dataGridView[i, rowIndex].Value = "数据";
                    else
                        dataGridView[i, rowIndex].Value = dataArray[i - 1];
                }

                this.isGetData = true;
            }
            catch (Exception ee)
            {
                // The exception text is logged, while the user sees the friendlier str.
                LogRecordHelper.WriteLog(ee.Message);
                MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 开始排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Only one sort thread may exist. isSorting stays true until clear resets it.
            if (isSorting)
            {
                MessageBox.Show("亲，已经开始排序!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //读网格(手工填写的排序数据)
            isGetData = false;
            // isGetData is cleared before reading and set true only after every cell parses and
            // passes the range check. Any failure returns early and leaves it false, which also
            // lets the generate button run again.
            try
            {
                // Zero columns means data was never generated or clear has removed it.
                if (dataGridView.Columns.Count == 0)
                {
                    MessageBox.Show("亲，请先获取数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Edited cells are accepted from 1 to 99. A non-numeric entry throws in int.Parse,
                // and an emptied cell with a null Value throws on ToString; both land in the catch
                // below.
                for (int i = 1; i <= dataArray.Length; i++)
                {
                    int value = int.Parse(dataGridView[i, 0].Value.ToString());

                    if (value < 1 || value >= 100)
                    {
                        MessageBox.Show("亲，数据过大或过小", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    dataArray[i - 1] = value;
                }

                isGetData = true;
            }
            catch
            {
                MessageBox.Show("亲，请输入正确的数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!isGetData)
            {
                MessageBox.Show("亲，请先生成数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The thread first builds one display helper per element and paints the initial state,
            // then sorts the whole array. Every later UI update goes through Invoke.
            this.thread = new Thread(() =>
            {
                //初始化待显示的数组
                InitAllDataShow();
                //把数据绘制图中
                DrawingAllData();

                QuickSort(dataArray, 0, dataArray.Length - 1);
            });

            thread.Start();
            // Set only after Start, so a failed validation above leaves sorting unstarted and the
            // button usable again.
            this.isSorting = true;
        }

        /// <summary>
        /// 下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Releases the sort thread from WaitOne. PauseSorting resets the event before each
            // wait, so each click advances exactly one pause point.
            this.manualResetEvent.Set();
        }

        /// <summary>
        /// 快速排序
        /// </summary>
        /// <param name="a"></param>
        /// <param name="p"></param>
        /// <param name="r"></param>
        private void QuickSort(int[] a, int p, int r)
        {
            // Every SetShowMsg call also pauses. In step mode, each logged line costs one click.
            SetShowMsg("p = " + p + ", r = " + r);
            // Ranges with fewer than two elements are already sorted. For example, a pivot at p
            // gives the call QuickSort(a, p, p - 1), which does nothing.
            if (p < r)
            {
                SetShowMsg("对位置" + p + "到位置" + r + "排序");
                //以a[p]分基准为左右两半
                int q = Partition(a, p, r);

                //对左半段排序
                QuickSort(a, p, q - 1);

                //对右半段排序
                QuickSort(a, q + 1, r);

                // Runs only after both halves have returned, so the redraw shows the whole range
                // p..r sorted with no markers.
                ClearDataShowHelper();
                //将绘图
                DrawingAllData();

                SetShowMsg("位置" + p + "到位置" + r + "排序完成!");
            }
        }

        /// <summary>
        /// 元素位置调整函数
        /// </summary>
        /// <param name="a"></param>
        /// <param name="p"></param>
        /// <param name="r"></param>
        /// <returns></returns>
        private int Partition(int[] a, int p, int r)
        {
            //清除上一轮的显示
            ClearDataShowHelper();

            // The scans pre-increment and pre-decrement. The first left probe is therefore p + 1,
            // and the first right probe is r.
            int i = p, j = r + 1;

            //基准
            int x = a[p];
            SetShowMsg("当前基准：" + x);

            //方块表示基准
            SetShowSquareIndex(p);

            // 将< x的元素交换到左边区域
            // 将> x的元素交换到右边区域
            while (true)
            {
                SetShowMsg(string.Format("当前基准:{0}，开始查找比{1}大的元素", x, x));
                // The left scan stops at the first element not smaller than x, or at r, because i
                // < r is tested after a[i]. As i starts at p and p < r, i never passes r. The
                // right scan below always stops by p at the latest, since a[p] equals x and is not
                // greater than it.
                while (a[++i] < x && i < r)
                {
                    SetShowMsg(string.Format("当前基准:{0}，查找比{1}大的元素", x, x));
                    SetShowArrowHeadIndex(i);
                }
                // Marks the stopping index even when the loop body never ran, then repaints before
                // pausing.
                SetShowArrowHeadIndex(i);
                DrawingAllData();
                PauseSorting();

                SetShowMsg(string.Format("当前基准:{0}，开始查找比{1}小的元素", x, x));
                while (a[--j] > x)
                {
                    SetShowMsg(string.Format("当前基准:{0}，查找比{1}小的元素", x, x));
                    // Both scan positions carry arrows at once, so the user sees the pair about to
                    // be compared.
                    SetShowArrowHeadIndex(i, j);
                }
                SetShowArrowHeadIndex(i, j);
                PauseSorting();

                // Once the scans meet or cross, a[j] is not larger than x, and j is where the
                // pivot belongs. Trace [50,30,70,20] with p=0 and r=3: i stops at 2, j at 3, and
                // the swap gives [50,30,20,70]. Next i stops at 3 and j at 2, so the loop breaks.
                // The pivot move then yields [20,30,50,70] and returns 2.
                if (i >= j)
                    break;

                // An extra pause separates the comparison from the swap that follows.
                PauseSorting();

                SetShowMsg("当前基准：" + x + "，开始交换元素");
                //消除箭头
                SetShowArrowHeadIndex(-1);

                // Circles mark the two positions about to be swapped. The arrows were cleared
                // first so only the swap pair stands out.
                SetShowCircleIndex(i, j);

                DrawingAllData();

                SetShowMsg("当前基准：" + x + string.Format("，交换元素:{0}<->{1}", a[i], a[j]));
                //交换元素
                int temp = a[i];
                a[i] = a[j];
                a[j] = temp;

                //消除圆形标记
                SetShowCircleIndex(-1);
            }

            //恢复基准
            SetShowMsg(string.Format("把基准{0}移到中间", a[p]));
            SetShowArrowHeadIndex(-1);
            // The circles mark the pivot slot p and its destination j. a[j] moves to p and x moves
            // to j. When j == p, because no smaller element exists, both writes just store x back.
            SetShowCircleIndex(p, j);
            a[p] = a[j];
            a[j] = x;

            PauseSorting();

            // j is the pivot's final index. QuickSort recurses on p..j-1 and j+1..r, leaving a[j]
            // untouched.
            return j;
        }

        /// <summary>
        /// 为了显示过程
        /// </summary>
        /// <param name="msg"></param>
        private void SetShowMsg(string msg)
        {
            //显示交换过程
            this.Invoke(new Action(() =>
            {
                // Invoke runs this on the UI thread and waits, so the message is listed before the
                // sort continues. ProcCount numbers the lines from 0 until clear resets it.
                if (thread.ThreadState != System.Threading.ThreadState.Aborted)
                {
                    listBoxProc.Items.Add((ProcCount++) + ": " + msg + "\n");
                    listBoxProc.SelectedIndex = listBoxProc.Items.Count - 1;
                }
            }));

            // Pausing after every message is what turns each logged step into one click.
            PauseSorting();
        }

        /// <summary>
        /// 一步一步运行的时候使用
        /// </summary>
        private void PauseSorting()
        {
            // Repaints at every pause point. In full-speed mode the wait is skipped, but the sort
            // still repaints and logs through each step until it finishes.
            DrawingAllData();
            if (!this.isStepOver)
            {
                // Reset comes before WaitOne so that a Set from an earlier click cannot let
                // several pause points through. A click made while the thread is between pauses is
                // discarded by this Reset.
                this.manualResetEvent.Reset();
                this.manualResetEvent.WaitOne();
            }
        }

        /// <summary>
        /// 绘制下半部分代码部分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxCode_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The list box uses DrawMode.OwnerDrawFixed, so each code line is painted by
            // CodeShowHelper.drawingSingleLineCode with MainForm's keyword list.
            CodeShowHelper.drawingSingleLineCode(sender as ListBox, e, -1, MainForm.KeyWordList);
        }

        /// <summary>
        /// 全速运行，下一步全部运行到底
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStepOver_Click(object sender, EventArgs e)
        {
            // Has an effect only after sorting starts. Setting isStepOver before releasing the
            // current wait means no later PauseSorting blocks.
            if (isSorting)
            {
                this.isStepOver = true;
                this.buttonNextStep_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// 清除文件显示助手信息
        /// </summary>
        private void ClearDataShowHelper()
        {
            // A lone -1 is the clear-all form accepted by each SetShow*Index method.
            SetShowSquareIndex(-1);
            SetShowCircleIndex(-1);
            SetShowArrowHeadIndex(-1);
        }

        /// <summary>
        /// 停止线程运行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // If no sort was ever started, thread is null and the exception is swallowed, so
                // Stop still resets the form through clear.
                this.thread.Abort();
            }
            catch (Exception)
            { }
            clear();
        }

        /// <summary>
        /// 初始化待显示的数组(绘图时必须得有的参数)
        /// </summary>
        private void InitAllDataShow()
        {
            //计算元素个数的显示起始位置
            int beginX = this.labelStartLocationHelper.Location.X;
            // Element centres start at the helper label's position inside the panel and step 40 px
            // right. With the label at (67,40), element 0 sits at (67,40) and element 11 at
            // (507,40), inside the 668-px panel.
            int beginY = this.labelStartLocationHelper.Location.Y;

            for (int i = 0; i < dataArray.Length; i++)
            {
                DataShowHelper dataShowHelper = new DataShowHelper(new Point(beginX, beginY), false, false, false);

                this.dataShowHelperList.Add(dataShowHelper);

                beginX += 40;
            }
        }

        /// <summary>
        /// 将所有的信息绘图
        /// </summary>
        private void DrawingAllData()
        {
            // Called from the sort thread, so the refresh is marshalled to the UI thread. Refresh
            // paints synchronously, which means the flags and values drawn are the ones current at
            // this call.
            this.Invoke(new Action(() =>
            {
                this.panel.Refresh();
            }));
        }

        /// <summary>
        /// 绘图事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            // The scene is drawn into an offscreen bitmap and copied onto the panel in one
            // DrawImage call.
            Bitmap bitmap = new Bitmap(this.panel.Size.Width, this.panel.Size.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.White);
            int dataIndex = 0;

            // InitAllDataShow builds the helper list from dataArray, so the nth helper draws
            // dataArray[n]. After clear the list is empty, so nothing is drawn even though
            // dataArray is null.
            foreach (DataShowHelper dataShowHelper in dataShowHelperList)
            {
                double dbGap = Math.Sqrt(2) * dataShowHelper.CircleRadius;
                int iGap = Convert.ToInt32(dbGap);
                int iHalfGap = Convert.ToInt32(dbGap / 2);

                Point center = dataShowHelper.CenterLocation;
                if (dataShowHelper.isShowSquare)
                {
                    // The square and the circle share the same 33-px bounding box, so a circle
                    // fits inside the square when both show.
                    Rectangle rectangle = new Rectangle(center.X - iHalfGap, center.Y - iHalfGap, iGap, iGap);
                    graphics.DrawRectangle(new Pen(dataShowHelper.SquareColor), rectangle);
                }

                if (dataShowHelper.isShowCircle)
                {
                    Rectangle rectangle = new Rectangle(center.X - iHalfGap, center.Y - iHalfGap, iGap, iGap);
                    graphics.DrawEllipse(new Pen(dataShowHelper.CircleColor), rectangle);
                }

                if (dataShowHelper.isShowArrowHead)
                {
                    //计算箭头的位置
                    Point p = new Point(center.X, center.Y + dataShowHelper.CircleRadius);

                    //绘制外画线
                    graphics.DrawLine(new Pen(dataShowHelper.ArrowHeadColor), p, new Point(p.X, p.Y + dataShowHelper.CircleRadius));

                    //左边的线
                    graphics.DrawLine(new Pen(dataShowHelper.ArrowHeadColor), p, new Point(p.X - 10, p.Y + 10));
                    //右边的线
                    graphics.DrawLine(new Pen(dataShowHelper.ArrowHeadColor), p, new Point(p.X + 10, p.Y + 10));
                }

                // The value text starts at the box's top-left corner, not at its centre.
                graphics.DrawString(dataArray[dataIndex++].ToString(),
                    new Font("Verdana", 16), new SolidBrush(Color.Red), center.X - iHalfGap, center.Y - iHalfGap);
            }
            e.Graphics.DrawImage(bitmap, 0, 0);
            graphics.Dispose();
            bitmap.Dispose();
            GC.Collect();

        }

        /// <summary>
        /// 圆形包围显示
        /// </summary>
        /// <param name="index"></param>
        private void SetShowCircleIndex(params int[] index)
        {
            //消除全部
            if (index.Length == 1 && index[0] == -1)
            {
                foreach (DataShowHelper d in this.dataShowHelperList)
                    d.isShowCircle = false;
                return;
            }

            //根据相应索引对象选择显示
            for (int i = 0; i < dataShowHelperList.Count; i++)
            {
                // Each helper's flag becomes true only if its index is listed, so each call
                // replaces the previous circles. Calling it with (2,5) circles elements 2 and 5
                // only, and out-of-range indices are ignored.
                bool isFind = false;
                foreach (int j in index)
                {
                    if (j == i)
                        isFind = true;
                }

                this.dataShowHelperList[i].isShowCircle = isFind;
            }
        }

        /// <summary>
        /// 方形包围显示
        /// </summary>
        /// <param name="index"></param>
        private void SetShowSquareIndex(params int[] index)
        {
            //消除全部
            if (index.Length == 1 && index[0] == -1)
            {
                foreach (DataShowHelper d in this.dataShowHelperList)
                    d.isShowSquare = false;
                return;
            }

            //根据相应索引对象选择显示
            for (int i = 0; i < dataShowHelperList.Count; i++)
            {
                // Works like the circle version: the listed indices get the square and every other
                // element loses it.
                bool isFind = false;
                foreach (int j in index)
                {
                    if (j == i)
                        isFind = true;
                }

                this.dataShowHelperList[i].isShowSquare = isFind;
            }
        }

        /// <summary>
        /// 箭头指针
        /// </summary>
        /// <param name="index"></param>
        private void SetShowArrowHeadIndex(params int[] index)
        {
            //消除全部
            if (index.Length == 1 && index[0] == -1)
            {
                foreach (DataShowHelper d in this.dataShowHelperList)
                    d.isShowArrowHead = false;
                return;
            }

            //根据相应索引对象选择显示
            for (int i = 0; i < dataShowHelperList.Count; i++)
            {
                // Works like the circle version: the listed indices get arrows and every other
                // element loses its arrow.
                bool isFind = false;
                foreach (int j in index)
                {
                    if (j == i)
                        isFind = true;
                }

                this.dataShowHelperList[i].isShowArrowHead = isFind;
            }
        }

        /// <summary>
        /// 全部结束
        /// </summary>
        private void clear()
        {
            // Returns the form to its state before data generation. Emptying dataShowHelperList
            // makes the next sort rebuild the element positions from scratch.
            this.isGetData = false;
            this.isSorting = false;
            this.isStepOver = false;
            dataArray = null;
            this.dataShowHelperList.Clear();
            this.textBoxSum.Enabled = true;
            this.listBoxProc.Items.Clear();
            this.dataGridView.CancelEdit();//Mono的表格在单元格编辑时不能清除列
            this.dataGridView.Columns.Clear();
            this.ProcCount = 0;
            panel.Refresh();
            textBoxSum.Text = "";
            GC.Collect();
        }

        /// <summary>
        /// 加载窗体时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RecAndDivConQuickSort_Load(object sender, EventArgs e)
        {
            //将光标定位在文本框上
            this.ActiveControl = this.textBoxSum;

            //窗体拖动控制代码以及按钮代码滚动条位置指示提示
            ScrollBetweenIntroAndCodeHelper codeShow = new ScrollBetweenIntroAndCodeHelper(this.richTextBoxAlgIntro, this.panelScroll, this.listBoxCode,
                this.richTextBoxAlgIntro.Location.Y, this.listBoxCode.Location.Y + this.listBoxCode.Size.Height - 20);

            //处理图片放大工作
            ShowModuleMagnifierFormHelper showMagnifierFormHelper = new ShowModuleMagnifierFormHelper(
                new Control[] { this.richTextBoxAlgIntro, this.listBoxCode, this.listBoxProc, this.dataGridView, this.panel });

            //关闭窗体时的控制代码
            this.FormClosing += delegate(object x, FormClosingEventArgs y)
            {
                // On close, the open magnifier windows are closed and the stop logic runs, which
                // aborts the sort thread and resets the state.
                showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                buttonStop_Click(this, new EventArgs());
            };
        }
    }
}
