/*
 * Runs a step-by-step simulation of the recursive backtracking search for the n-queens problem,
 * with the search on a worker thread and every display update marshalled to the UI thread through
 * Invoke. The user first confirms a queen count of 2 to 8, then Start launches nQueen, which
 * drives Backtrack. After each step the worker posts a numbered message, repaints the board and
 * blocks on manualResetEvent until Next Step signals it, unless full-speed mode is on. The worker
 * and the Paint handler share x and DrawColorIndexList, the list of cells painted blue. Each
 * solution found becomes a new grid row, and Stop aborts the worker and resets everything through
 * Clear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace AlgSimulation
{
    /// <summary>
    /// 回溯法实现n皇后问题-模拟算法-主类
    /// </summary>
    public partial class BackTrackNQueenProb : System.Windows.Forms.Form
    {
        #region VARIABLE

        /// <summary>
        /// Set only after a count passes validation; Start refuses to run without it, and a second
        /// confirm is refused until Clear resets it.
        /// </summary>
        private bool isGetQueenNum = false;//是否获取皇后个数
        private bool isRunning = false;//是否正在模拟
        private int QueenNum = 0;//皇后个数
        /// <summary>
        /// Incremented at each leaf; ShowSolution treats the value 1 as the cue to build the grid's
        /// columns and header row.
        /// </summary>
        private int SolutionSum = 0;//解决方案数量

        /// <summary>
        /// Indexed from 1: x[k] is the column of the queen in row k. x[0] stays 0 and only fills
        /// the slot used for the label column in the grid.
        /// </summary>
        public int[] x = null;//回溯解决方案

        //实时更新的方案列表
        private List<List<int>> SolutionList = new List<List<int>>();

        //模拟算法线程
        Thread thread = null;
        /// <summary>
        /// Created unsignaled. Each step the worker calls Reset and then WaitOne, so every step
        /// needs its own Set from Next Step.
        /// </summary>
        ManualResetEvent manualResetEvent = new ManualResetEvent(false);

        //代码高亮行
        private int SelectedCodeIndex = -1;
        //流程计数
        private int ProcCount = 0;
        //是否全速运行
        private bool isStepOver = false;

        /// <summary>
        /// Side of one board cell in pixels, also the spacing of the row and column numbers.
        /// </summary>
        private int PixelAdder = 45;//像素增量


        /// <summary>
        /// Cells currently shown blue. DrawBackGroundColorX holds the row (queen number t) and
        /// DrawBackGroundColorY the column.
        /// </summary>
        private List<DrawColorIndex> DrawColorIndexList = new List<DrawColorIndex>();

        private RichTextBox richTextBoxAlgIntro;
        private Button buttonStop;
        private TextBox textBoxQueenNum;
        private Label label1;
        private Button buttonNextStep;
        private Panel panelManip;
        private Button buttonStart;
        private Label labelPanelLocationHelper;
        private Panel panelInput;
        private Button buttonGetQueenNum;
        private ListBox listBoxCode;
        private ListBox listBoxProc;
        private DataGridView dataGridViewSolution;
        private MyPanel panel;
        private Label label2;
        private Button buttonStepOver;
        private Label label3;
        private Panel panelScroll;

        /// <summary>
        /// 颜色绘图辅助类
        /// </summary>
        class DrawColorIndex
        {
            /// <summary>
            /// -1 marks an unset coordinate; panel_Paint does not fill a cell whose entry has -1 in
            /// either coordinate.
            /// </summary>
            public int DrawBackGroundColorX = -1;
            public int DrawBackGroundColorY = -1;

            public DrawColorIndex(int x, int y)
            {
                this.DrawBackGroundColorX = x;
                this.DrawBackGroundColorY = y;
            }
        }

        #endregion
        #region INIT

        public BackTrackNQueenProb()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        //获取皇后个数
        private void buttonGetQueenNum_Click(object sender, EventArgs e)
        {
            if (isGetQueenNum)
            {
                MessageBox.Show("亲!已经得到皇后个数!", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                try
                {
                    // int.Parse throws on empty, non-numeric or out-of-range text; the catch logs
                    // it and leaves the flag unset.
                    QueenNum = int.Parse(this.textBoxQueenNum.Text);
                }
                catch (Exception ex)
                {
                    LogRecordHelper.WriteLog("获取皇后个数出错：" + ex.Message);
                    MessageBox.Show("亲!请填写正确的个数!", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (QueenNum < 2)
                {
                    // Zeroing the count makes panel_Paint draw no board for the rejected value.
                    QueenNum = 0;//不画被拒绝的棋盘
                    MessageBox.Show("亲!个数太少!", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // With 8 rows the board spans 20 + 8*45 = 380 pixels, inside the 400-pixel panel.
                if (QueenNum > 8)
                {
                    QueenNum = 0;
                    MessageBox.Show("亲!个数太多!", "提示",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                this.isGetQueenNum = true;
                // Repaints so the empty N×N board appears before the search starts.
                this.panel.Refresh();
            }
        }

        ///开始模拟
        private void buttonStart_Click(object sender, EventArgs e)
        {
            this.listBoxProc.Items.Clear();
            if (!isGetQueenNum)
            {
                MessageBox.Show("亲!请先获取皇后个数!", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (isRunning)
            {
                MessageBox.Show("亲!已经开始运行!", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The search runs off the UI thread because it blocks in WaitOne between steps.
            thread = new Thread(() =>   //lambda方式
            {
                this.nQueen();
            });

            thread.Start();
            // Safe to reset after Start: the worker's first message goes through Invoke and is not
            // handled until this click handler returns.
            this.ProcCount = 0;
            this.isRunning = true;
        }

        //n皇后模拟
        private void nQueen()
        {
            // Size N+1 so rows 1..N index x directly.
            this.x = new int[QueenNum + 1];

            for (int i = 0; i <= QueenNum; i++)
            {
                this.x[i] = 0;
            }

            this.SolutionSum = 0;
            this.Backtrack(1);
            // Removes the last highlighted cells so the board ends blank; locked because Paint
            // reads the list.
            lock (this.DrawColorIndexList) this.DrawColorIndexList.Clear();

            this.SetShowProcMsg("解决方案查找完毕!一共有" + this.SolutionSum.ToString() + "种解决方案");
            // Holds the final message on screen until Next Step releases the worker, which then
            // ends.
            this.PauseAndNextStep();
        }

        //检查约束
        private bool Place(int k)
        {
            // Row k conflicts with an earlier row j if they share a column or if |k-j| equals
            // |x[j]-x[k]|, a shared diagonal. Example: x[1]=1 and x[2]=2 give 1 == 1, so row 2 is
            // rejected.
            for (int j = 1; j < k; j++)
                if ((Math.Abs(k - j) == Math.Abs(this.x[j] - this.x[k])) || (x[j] == x[k]))
                    return false;
            return true;
        }

        //回溯
        private void Backtrack(int t)
        {
            // Passing row N means every row holds a queen that passed Place, so x is a full
            // solution.
            if (t > QueenNum) //当前层为子集树的叶节点，得到一个解决方案
            {
                SetShowProcMsg(string.Format("t = {0},大于{1}，解决方案数加1", t,QueenNum));
                this.PauseAndNextStep();
                this.SolutionSum++;

                //复制一份x的值
                List<int> temp = new List<int>();
                // Copies all N+1 entries including x[0], because ShowSolution writes the label
                // into column 0 and x[1..N] into the following columns.
                for (int i = 0; i < this.x.Length; i++)
                {
                    temp.Add(this.x[i]);
                }
                this.SolutionList.Add(temp);
                this.ShowSolution(temp);
            }
            else
            {
                for (int i = 1; i <= QueenNum; i++)
                {
                    // A queen accepted in an earlier pass of this loop is still listed, with any
                    // deeper rows. The loop removes the entry for row t, then keeps removing any
                    // entry for row t or deeper until none is left.
                    DrawColorIndex T = this.DrawColorIndexList.Find(p => p.DrawBackGroundColorX == t);
                    while (T != null)//移除上次未添加成功的坐标
                    {
                        lock (this.DrawColorIndexList) this.DrawColorIndexList.Remove(T);
                        T = this.DrawColorIndexList.Find(p => p.DrawBackGroundColorX >= t);
                    }

                    this.x[t] = i;
                    SetShowProcMsg(string.Format("t = {0}", t) + string.Format(",将皇后{0}放在{1}行{2}列中", t, t, this.x[t]));
                    // Highlighted before Place runs, so the viewer sees the tentative queen
                    // whether or not it is accepted.
                    DrawColorIndex A = new DrawColorIndex(t, i);
                    lock (this.DrawColorIndexList) this.DrawColorIndexList.Add(A);
                    this.PauseAndNextStep();

                    // An accepted queen stays highlighted while deeper rows are explored. It is
                    // cleared only by the cleanup at the top of the next pass or by nQueen's final
                    // Clear.
                    if (Place(t))//满足条件
                    {
                        SetShowProcMsg(string.Format("t = {0}", t) + string.Format(",皇后{0}放在{1}行{2}列满足条件，进行下一步递归", t, t, this.x[t]));
                        this.PauseAndNextStep();
                        this.Backtrack(t + 1);
                    }
                    else
                    {
                        SetShowProcMsg(string.Format("皇后{0}放在{1}行{2}列不满足条件,移除", t, t, this.x[t]));
                        
                        this.PauseAndNextStep();
                        // Pauses before and after the removal so the rejected cell is seen both
                        // highlighted and cleared.
                        lock (this.DrawColorIndexList) this.DrawColorIndexList.Remove(A);
                        this.PauseAndNextStep();
                    }
                }
            }
        }

        #endregion
        #region FUNCTION

        /// <summary>
        /// 显示一个解决方案在DataGridView中
        /// </summary>
        /// <param name="temp"></param>
        private void ShowSolution(List<int> temp)
        {
            // Runs on the UI thread because the grid must be changed there; the worker waits until
            // it finishes.
            this.Invoke(new Action(() =>    //Invoke等待执行完毕
            {
                // The first solution also creates N+1 columns (label column 50 wide, others 30)
                // and a header row of queen numbers. Example N=4: the first solution found is x =
                // 0,2,4,1,3, so its row shows the label with 1, then 2, 4, 1, 3.
                if (this.SolutionSum == 1)
                {
                    int row = 0;
                    for (int i = 0; i < temp.Count; i++)
                    {
                        int index = this.dataGridViewSolution.Columns.Add("Column" + i, i.ToString());
                        this.dataGridViewSolution.Columns[index].ReadOnly = true;
                        this.dataGridViewSolution.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                        this.dataGridViewSolution.AllowUserToResizeColumns = false;
                        this.dataGridViewSolution.AllowUserToResizeRows = false;
                        if (i == 0)
                        {
                            // The header row is added once, at column 0, and later columns write
                            // into that same row index.
                            row = this.dataGridViewSolution.Rows.Add();
                            this.dataGridViewSolution.Columns[index].Width = 50;

                        }
                        else
                        {
                            this.dataGridViewSolution.Columns[index].Width = 30;
                        }
                        this.dataGridViewSolution[index, row].Value = i == 0 ? "皇后" : i.ToString();

                    }
                    row = this.dataGridViewSolution.Rows.Add();
                    for (int i = 0; i < temp.Count; i++)
                    {
                        this.dataGridViewSolution[i, row].Value = i == 0 ? "方案" + (this.SolutionSum).ToString() : temp[i].ToString();

                    }
                }
                else
                {
                    int row = this.dataGridViewSolution.Rows.Add();
                    for (int i = 0; i < temp.Count; i++)
                    {
                        this.dataGridViewSolution[i, row].Value = i == 0 ? "方案" + this.SolutionSum.ToString() : temp[i].ToString();

                    }
                }

            }));
        }



        //高亮显示对应行的代码
        private void HighLightShowSingleLineCode(int index)
        {
            // Stores the line index and redraws the code list on the UI thread, then waits for the
            // next step.
            this.Invoke(new Action(() =>    //Invoke等待执行完毕
            {
                this.SelectedCodeIndex = index;
                this.listBoxCode.Refresh();
            }));

            this.PauseAndNextStep();
        }

        //ListBox重绘事件
        private void listBoxCode_DrawItem(object sender, DrawItemEventArgs e)
        {
            // SelectedCodeIndex tells the shared drawing helper which line to highlight.
            CodeShowHelper.drawingSingleLineCode(sender as ListBox, e, SelectedCodeIndex, MainForm.KeyWordList);
        }

        //将算法运行的流程显示在ListBox中
        private void SetShowProcMsg(string msg)
        {
            this.Invoke(new Action(() =>    //Invoke等待执行完毕
            {
                // Messages posted after the worker has been aborted are dropped.
                if (this.thread.ThreadState != System.Threading.ThreadState.Aborted)
                {
                    // Post-increment numbers messages from 0 within one run.
                    this.listBoxProc.Items.Add((this.ProcCount++) + ": " + msg + "\n");
                    // Selecting the newest item scrolls the list to it.
                    this.listBoxProc.SelectedIndex = listBoxProc.Items.Count - 1;
                }
            }));
        }

        //下一步点击事件
        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Releases the worker waiting in PauseAndNextStep.
            manualResetEvent.Set();
        }

        //暂停模拟并跳到下一步
        private void PauseAndNextStep()
        {
            // Refresh paints synchronously on the UI thread, so the board matches
            // DrawColorIndexList before the worker waits.
            this.Invoke(new Action(() =>    //刷新显示
            {
                this.panel.Refresh();
            }));
            // In full-speed mode this is skipped and the worker runs without stopping.
            if (!isStepOver)
            {
                manualResetEvent.Reset();
                manualResetEvent.WaitOne();
            }
        }

        //全速运行按钮点击
        private void buttonStepOver_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                // Sets the flag first, then releases the current wait; later steps never block.
                this.isStepOver = true;
                this.buttonNextStep_Click(this, new EventArgs());
            }
        }

        //结束按钮点击事件
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception is caught and ignored, including the one raised when no run was
                // started and thread is null.
                this.thread.Abort();
            }
            catch (Exception)
            {
                
            }
            Thread.Sleep(200);

            // Clear resets the count, so a new count must be confirmed before the next Start.
            Clear();
        }

        //资源清理
        private void Clear()
        {
            // Zero makes panel_Paint draw no board.
            this.QueenNum = 0;
            this.isGetQueenNum = false;
            this.isRunning = false;

            this.DrawColorIndexList.Clear();
            this.panel.Refresh();

            // Removing the columns as well makes the next first solution rebuild the header.
            this.dataGridViewSolution.Rows.Clear();
            this.dataGridViewSolution.Columns.Clear();

            this.listBoxProc.Items.Clear();
            this.textBoxQueenNum.Text = "";

            this.isStepOver = false;

            GC.Collect();
        }

        #endregion
        #region OVERRIDE

        //自绘
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            // The picture is built in a bitmap and copied onto the panel in a single DrawImage
            // call.
            Bitmap bitmap = new Bitmap(this.panel.Size.Width, this.panel.Size.Height);

            Graphics gp = Graphics.FromImage(bitmap);

            gp.Clear(Color.White);

            //画外层矩形
            Point outPoint = new Point(this.labelPanelLocationHelper.Location.X + 20, this.labelPanelLocationHelper.Location.Y + 20);

            // Column numbers across the top, the first at x = 30 and each next one 45 pixels to
            // the right.
            for (int i = 0; i < QueenNum; i++)
            {
                int rectX = this.labelPanelLocationHelper.Location.X + 30;
                int rectY = this.labelPanelLocationHelper.Location.Y - 5;

                gp.DrawString((i + 1).ToString(), new Font("Verdana", 15),
                    new SolidBrush(Color.Red), rectX + i * PixelAdder, rectY);
            }

            // Row numbers down the left side, the first at y = 25 and each next one 45 pixels
            // lower.
            for (int i = 0; i < QueenNum; i++)
            {
                int rectX = this.labelPanelLocationHelper.Location.X;
                int rectY = this.labelPanelLocationHelper.Location.Y +25;

                gp.DrawString((i + 1).ToString(), new Font("Verdana", 15),
                    new SolidBrush(Color.Red), rectX, rectY + i * PixelAdder);
            }

            // Same lock as the worker's Add and Remove, so the list does not change while cells
            // are matched.
            lock (this.DrawColorIndexList)//工作线程同时在修改列表
            for (int i = 0; i < QueenNum; i++)
            {
                for (int j = 0; j < QueenNum; j++)
                {
                    // i steps horizontally (column) and j vertically (row). Example: an entry with
                    // row 2 and column 3 gives j=1 and i=2, a cell at (110, 65).
                    Point rect = new Point(outPoint.X + i * PixelAdder, outPoint.Y + j * PixelAdder);//画内层矩形
                    gp.DrawRectangle(new Pen(Color.Black), rect.X, rect.Y, PixelAdder, PixelAdder);

                    DrawColorIndex T = this.DrawColorIndexList.Find(p => p.DrawBackGroundColorX == j + 1 && p.DrawBackGroundColorY == i + 1);
                    if (T != null)
                    {
                        if (T.DrawBackGroundColorX != -1 && T.DrawBackGroundColorY != -1)
                        {
                            gp.FillRectangle(new SolidBrush(Color.Blue), rect.X, rect.Y, PixelAdder, PixelAdder);

                        }
                    }
                }
            }

            e.Graphics.DrawImage(bitmap, 0, 0);
            gp.Dispose();
            bitmap.Dispose();

            GC.Collect();
        }
        #endregion

        private void BackTrackNQueenProb_Load(object sender, EventArgs e)
        {
            // Focus starts on the count box.
            this.ActiveControl = this.textBoxQueenNum;

            // Passes the intro box, the splitter panel and the code list with a vertical range
            // from the intro's top, 2, down to 459, which is the code list's bottom less 20.
            ScrollBetweenIntroAndCodeHelper scrollHelper = new ScrollBetweenIntroAndCodeHelper(this.richTextBoxAlgIntro, this.panelScroll, this.listBoxCode, this.richTextBoxAlgIntro.Location.Y, this.listBoxCode.Location.Y + this.listBoxCode.Size.Height - 20);

            ShowModuleMagnifierFormHelper showMagnifierFormHelper = new ShowModuleMagnifierFormHelper(
                new System.Windows.Forms.Control[] { this.richTextBoxAlgIntro, this.listBoxCode, this.listBoxProc, this.dataGridViewSolution, this.panel });

            // Closing the form closes the magnifier windows and runs the Stop logic, aborting the
            // worker and clearing state.
            this.FormClosing += (x, y) =>
            {
                showMagnifierFormHelper.closeAllOpenedMagnifierForm();

                buttonStop_Click(this, new EventArgs());
            };
        }
    }
}
