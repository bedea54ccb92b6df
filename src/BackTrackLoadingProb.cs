/*
 * Runs an interactive, step-by-step demonstration of backtracking for the single-ship loading
 * problem. Containers get random weights when the user confirms a count, and the user may edit
 * those weights before starting. buttonStart_Click checks the grid and the ship capacity, then
 * runs MaxLoading on a worker thread. Backtrack walks the include/exclude tree over the shared
 * fields x, bestx, w, c, cw, bestw and r. Each UI update is marshalled to the UI thread with
 * Invoke and then blocks the worker on manualResetEvent until the next-step button releases it,
 * the step-over button lets it run freely, or stop aborts it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace AlgSimulation
{
    public partial class BackTrackLoadingProb : Form
    {
       
        /// <summary>
        /// The Designer-generated InitializeComponent has to run before any control is touched, so
        /// it comes first.
        /// </summary>
        public BackTrackLoadingProb()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Set once weights are in the container grid; while it is true, another confirm click is
        /// refused.
        /// </summary>
        private bool isGetContainerData = false;

        /// <summary>
        /// True from a successful start until Clear runs; guards against a second worker thread and
        /// enables step-over.
        /// </summary>
        private bool isRunning = false;

        /// <summary>
        /// Number of containers, kept between 1 and 6 by buttonGetContainerData_Click. All
        /// per-container arrays are 1-based with length ContainerNum + 1, and index 0 stays unused.
        /// </summary>
        private int ContainerNum = 0;

        private int SolutionSum = 0;
      
      /// <summary>
      /// 当前解
      /// </summary>
        private int[] x = null;

     /// <summary>
     /// 当前最优解
     /// </summary>
        private int[] bestx = null; 

     /// <summary>
     /// 集装箱重量
     /// </summary>
        private int[] w = null;

     /// <summary>
     /// 轮船载重量
     /// </summary>
        private int c = -1; 

     /// <summary>
     /// 当前载重
     /// </summary>
        private int cw = -1;

       /// <summary>
       /// 最优载重
       /// </summary>
        private int bestw = -1; 

       /// <summary>
       /// 剩余集装箱重量
       /// </summary>
        private int r = -1; 

        /// <summary>
        /// Worker thread that runs MaxLoading; it is created fresh on each start.
        /// </summary>
        private List<List<int>> SolutionList = new List<List<int>>();

        private Thread thread = null;

        /// <summary>
        /// Gate used by the worker: it is reset and waited on after each UI update, and set by the
        /// next-step button.
        /// </summary>
        private ManualResetEvent manualResetEvent = new ManualResetEvent(false);

        /// <summary>
        /// Index of the code line highlighted by listBoxCode_DrawItem.
        /// </summary>
        private int SelectedCodeIndex = -1;

        /// <summary>
        /// Validates the count text, draws random weights and builds a one-row grid with a label
        /// column at index 0 and one column per container.
        /// </summary>
        private void buttonGetContainerData_Click(object sender, EventArgs e)
        {
            if (isGetContainerData)
            {
                MessageBox.Show("亲!已经获取集装箱数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
             
            try
            {
                // A non-numeric or empty entry throws here; the message is logged and the user is
                // asked again.
                ContainerNum = int.Parse(textBoxContainerNum.Text);
            }
            catch (Exception ec)
            {
                LogRecordHelper.WriteLog("获取集装箱数据出错：" + ec.Message);
                MessageBox.Show("亲!请填写正确的个数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (ContainerNum < 1)
            {
                MessageBox.Show("亲!个数太少!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (ContainerNum > 6)
            {
                MessageBox.Show("亲!个数太多!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            w = new int[ContainerNum + 1];
            dataGridViewContainer.CancelEdit();
            dataGridViewContainer.Columns.Clear();//从空表格开始

            //随机生成每一个集装箱的重量

            System.Random rand = new Random();

            for (int i = 0; i <= ContainerNum; i++)
            {
                if (i != 0)
                {
                    // Random.Next with an exclusive upper bound, so each weight is between 1 and
                    // 5.
                    w[i] = rand.Next(1, 6);

                    int colIndex = dataGridViewContainer.Columns.Add("Column" + i, i + "");
                    dataGridViewContainer.Columns[colIndex].ReadOnly = false;//设置是否为只读
                    dataGridViewContainer.Columns[colIndex].Width = 30;
                    dataGridViewContainer.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                else
                {
                    int colIndex = dataGridViewContainer.Columns.Add("Column" + i, "序号");
                    dataGridViewContainer.Columns[colIndex].ReadOnly = false;//设置是否为只读
                    dataGridViewContainer.Columns[colIndex].Width = 50;
                    dataGridViewContainer.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            dataGridViewContainer.AllowUserToResizeColumns = false; //设置是否允许调整所有的列大小。
            dataGridViewContainer.AllowUserToResizeRows = false;

            //添加行

            int rowIndex = dataGridViewContainer.Rows.Add();

            for (int i = 0; i <= ContainerNum; i++)
            {
                if (i == 0)
                {
                    dataGridViewContainer[i, rowIndex].Value = "重量";
                }
                else
                {
                    dataGridViewContainer[i, rowIndex].Value = w[i];
                }
            }

            isGetContainerData = true;
        }

        /// <summary>
        /// Reads the possibly edited weights back from the grid, validates the capacity and starts
        /// the search thread. Any failed check returns early and leaves isRunning false.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                MessageBox.Show("亲!已经开始运行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Cleared first so that the flag is true again only if every grid cell parses and
            // passes the range check below.
            isGetContainerData = false;


            try
            {
                if (dataGridViewContainer.Columns.Count == 0)
                {
                    MessageBox.Show("亲，请先获取集装箱数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                for (int i = 1; i <= ContainerNum; i++)
                {
                    // Row 0, columns 1..ContainerNum hold the weights. An empty or non-numeric
                    // cell throws and is handled by the catch below.
                    int dim = int.Parse(dataGridViewContainer[i, 0].Value.ToString());

                    // Weights the user edited are limited to 1 through 99.
                    if ((dim < 1) || (dim >= 100))
                    {
                        MessageBox.Show("亲，重量过大或过小", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    w[i] = dim;
                }

                isGetContainerData = true;


            }
            catch
            {
                MessageBox.Show("亲，请输入正确的频率数值", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!isGetContainerData)
            {
                MessageBox.Show("亲!请先获取集装箱数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                c = int.Parse(textBoxFirstSteamerLoadWeight.Text);
            }
            catch (Exception ec)
            {
                LogRecordHelper.WriteLog("获取第一艘轮船载重量出错:"+ec.Message);
                MessageBox.Show("亲!输入正确的载重量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (c < 1)
            {
                MessageBox.Show("亲!载重量过小!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (c > 100)
            {
                MessageBox.Show("亲!载重量过大!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The search runs off the UI thread so that it can block on manualResetEvent while the
            // form stays responsive.
            thread = new Thread(() =>
            {
                MaxLoading();
            });

            thread.Start();

            // Safe to reset after Start: the worker's first message goes through Invoke, which
            // cannot run until this handler returns to the message loop.
            ProcCount = 0;
            isRunning = true;
        }

        /// <summary>
        /// 主逻辑入口
        /// </summary>
        private void MaxLoading()
        {
            // Resets the search state: bestw 0, cw 0, and r as the sum of all weights. Example: w
            // = {_,3,4} gives r = 7.
            x = new int[ContainerNum + 1];
            bestx = new int[ContainerNum + 1];
            bestw = 0;
            cw = 0;
            r = 0;
            for (int i = 1; i <= ContainerNum; i++)
            {
                r += w[i];
            }

            SetShowProcMsg("开始搜索");
            UpdateData();

            // The search begins at level 1 because the arrays are 1-based.
            Backtrack(1);

            SetShowProcMsg("搜索结束");
        }

        /// <summary>
        /// 核心算法
        ///  if (i > ContainerNum) 代码块中求出的当前轮船的最优解，集装箱数量个为n
        ///  if (cw + w[i] <= c) 代码块中要跳到下一层状态，相当于此步伐到达该点后该开始搜索i+1层节点
        /// </summary>
        /// <param name="i"></param>
        private void Backtrack(int i)
        {
            // Visits level i. Past the last container it records a better load. Otherwise it first
            // tries loading container i if it fits in c. It then tries skipping it only when the
            // current load plus all remaining weight can still beat bestw. Trace with w = {_,3,4},
            // c = 5: load 1 (cw 3), 2 does not fit, skip 2 gives bestw 3. Then skip 1 (cw 0, r 4 >
            // 3), load 2 gives bestw 4, bestx {0,1}.
            SetShowProcMsg("搜索到第" + i + "层节点");

            // A leaf: every container has been decided, and cw is the load of this complete
            // assignment.
            if (i > ContainerNum)
            {
                SetShowProcMsg(String.Format("i = {0},大于集装箱总数{1}", i, ContainerNum));

                // A strictly greater test, so when loads tie, the first leaf found keeps the best
                // solution.
                if (cw > bestw)
                {
                    SetShowProcMsg(String.Format("当前载重量cw = {0},大于 当前最优载重量bestw = {1}", cw, bestw));

                    SetShowProcMsg("更新当前最优解和当前最优载重量");

                    for (int j = 1; j <= ContainerNum; j++)
                    {
                        bestx[j] = x[j];
                        bestw = cw;
                    }

                    // UpdateBestSolution fills its grid from x, which equals bestx right after
                    // this copy.
                    UpdateBestSolution();

                    UpdateData();
                }
                else
                {
                    SetShowProcMsg(String.Format("当前载重量cw = {0},小于或者等于 当前最优载重量bestw = {1},不更新", cw, bestw));
                }
            }
            else
            {
                // From here on, r holds only the weight of containers after i, which the bound
                // check at the skip branch needs.
                r -= w[i];

                UpdateData();

                // Include branch, taken only when the container fits within capacity.
                if (cw + w[i] <= c)
                {
                    SetShowProcMsg(String.Format("当前载重量cw={0},集装箱重量w[{1}]={2},cw+w[{3}] = {4}, <=轮船载重量c={5}", cw, i, w[i], i, cw + w[i], c));
                    x[i] = 1;

                    UpdateCurrentSolution();

                    cw += w[i];

                    UpdateData();

                    Backtrack(i + 1);
                    // Undoes the addition so that the skip branch and the caller see cw as it was
                    // on entry.
                    cw -= w[i];

                    UpdateData();

                    SetShowProcMsg(String.Format("左子树搜索完毕，返回上一层,i={0}", i));
                }

                // Exclude branch, pruned when even loading all remaining containers could not
                // exceed bestw. bestw may have grown during the include branch, which makes the
                // pruning tighter.
                if (cw + r > bestw)
                {
                    SetShowProcMsg(String.Format("当前载重量cw={0},剩余集装箱重量r={1},cw+r= {2}, > 当前最优载重量bestw={3}", cw, r, cw + r, bestw));
                    x[i] = 0;

                    UpdateCurrentSolution();

                    Backtrack(i + 1);

                    SetShowProcMsg(String.Format("右子树搜索完毕，返回上一层,i={0}", i));
                }
                // Restores r so the caller's level sees the same remaining weight it had before
                // this call.
                r += w[i];

                SetShowProcMsg(String.Format("左子树和右子树搜索完毕，返回上一层,i={0}", i));
                UpdateData();
            }
        }

        /// <summary>
        /// Called from the worker thread. It pushes bestw, cw and r to the read-only text boxes on
        /// the UI thread, then pauses for the next step.
        /// </summary>
        private void UpdateData()
        {
            // Invoke is synchronous, so the boxes show these values before the worker blocks.
            this.Invoke((Action)(() =>
            {
                textBoxCurrentBestLoadWeight.Text = bestw + "";
                textBoxCurrentLoadWeight.Text = cw + "";
                textBoxRemainderContainerWeight.Text = r + "";
            }));

            PauseAndNextStep();
        }

        /// <summary>
        /// Rebuilds the current-solution grid from scratch from x, with a label column and one 0/1
        /// cell per container, then pauses. Cells for levels not yet decided on this path still
        /// hold earlier values.
        /// </summary>
        private void UpdateCurrentSolution()
        {
            this.Invoke((Action)(() =>
            {
                dataGridViewCurrentSolution.Rows.Clear();
                dataGridViewCurrentSolution.Columns.Clear();

                for (int i = 0; i <= ContainerNum; i++)
                {
                    if (i != 0)
                    {
                        int colIndex = dataGridViewCurrentSolution.Columns.Add("Column" + i, i + "");
                        dataGridViewCurrentSolution.Columns[colIndex].ReadOnly = true;//设置是否为只读
                        dataGridViewCurrentSolution.Columns[colIndex].Width = 30;
                        dataGridViewCurrentSolution.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    else
                    {
                        int colIndex = dataGridViewCurrentSolution.Columns.Add("Column" + i, "序号");
                        dataGridViewCurrentSolution.Columns[colIndex].ReadOnly = true;//设置是否为只读
                        dataGridViewCurrentSolution.Columns[colIndex].Width = 50;
                        dataGridViewCurrentSolution.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
                dataGridViewCurrentSolution.AllowUserToResizeColumns = false; //设置是否允许调整所有的列大小。
                dataGridViewCurrentSolution.AllowUserToResizeRows = false;

                //添加行

                int rowIndex = dataGridViewCurrentSolution.Rows.Add();

                for (int i = 0; i <= ContainerNum; i++)
                {
                    if (i == 0)
                    {
                        dataGridViewCurrentSolution[i, rowIndex].Value = "取值";
                    }
                    else
                    {
                        dataGridViewCurrentSolution[i, rowIndex].Value = x[i];
                    }
                }
            }));
            PauseAndNextStep();
        }

        /// <summary>
        /// Rebuilds the best-solution grid in the same layout as the current-solution grid and
        /// pauses.
        /// </summary>
        private void UpdateBestSolution()
        {
            this.Invoke((Action)(() =>
            {
                dataGridViewBestSolution.Rows.Clear();
                dataGridViewBestSolution.Columns.Clear();

                for (int i = 0; i <= ContainerNum; i++)
                {
                    if (i != 0)
                    {
                        int colIndex = dataGridViewBestSolution.Columns.Add("Column" + i, i + "");
                        dataGridViewBestSolution.Columns[colIndex].ReadOnly = true;//设置是否为只读
                        dataGridViewBestSolution.Columns[colIndex].Width = 30;
                        dataGridViewBestSolution.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    else
                    {
                        int colIndex = dataGridViewBestSolution.Columns.Add("Column" + i, "序号");
                        dataGridViewBestSolution.Columns[colIndex].ReadOnly = true;//设置是否为只读
                        dataGridViewBestSolution.Columns[colIndex].Width = 50;
                        dataGridViewBestSolution.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
                dataGridViewBestSolution.AllowUserToResizeColumns = false; //设置是否允许调整所有的列大小。
                dataGridViewBestSolution.AllowUserToResizeRows = false;

                //添加行

                int rowIndex = dataGridViewBestSolution.Rows.Add();

                for (int i = 0; i <= ContainerNum; i++)
                {
                    if (i == 0)
                    {
                        dataGridViewBestSolution[i, rowIndex].Value = "取值";
                    }
                    else
                    {
                        dataGridViewBestSolution[i, rowIndex].Value = x[i];
                    }
                }
            }));
            PauseAndNextStep();
        }
    
        /// <summary>
        /// Sets the highlighted line of the displayed pseudo-code and repaints the list so that
        /// listBoxCode_DrawItem applies it, then pauses.
        /// </summary>
        private void HighLightShowSingleLineCode(int index)
        {
            this.Invoke((Action)(() =>
            {
                SelectedCodeIndex = index;
                this.listBoxCode.Refresh();
            }));
            PauseAndNextStep();
        }

        /// <summary>
        /// The list box is owner-drawn, so each item is painted by the helper with the current
        /// highlight index and keyword list.
        /// </summary>
        private void listBoxCode_DrawItem(object sender, DrawItemEventArgs e)
        {
            CodeShowHelper.drawingSingleLineCode(sender as ListBox, e, SelectedCodeIndex, MainForm.KeyWordList);
        }

        /// <summary>
        /// Appends a numbered line to the process log and selects it so that the list scrolls to
        /// the newest entry. Unlike the Update methods it does not pause.
        /// </summary>
        private void SetShowProcMsg(string msg)
        {
            this.Invoke(new Action(() =>
            {
                // After an abort, queued log writes are dropped.
                if (thread.ThreadState == ThreadState.Aborted)
                    return;

                this.listBoxProc.Items.Add(ProcCount++ + ": " + msg + "\n");

                listBoxProc.SelectedIndex = listBoxProc.Items.Count - 1;
            }));
        }

        private int ProcCount = 0;

        /// <summary>
        /// 下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Releases the worker's current WaitOne, letting it run to its next pause.
            manualResetEvent.Set();
        }

        /// <summary>
        /// Reset comes before WaitOne so that a Set left over from an earlier click does not let
        /// the worker skip this pause.
        /// </summary>
        private void PauseAndNextStep()
        {
            if (!isStepOver)
            {
                manualResetEvent.Reset();
                manualResetEvent.WaitOne();
            }
        }

        private bool isStepOver = false;
        /// <summary>
        /// Ignored until a run has started. It disables further pauses and then releases the pause
        /// the worker is currently waiting on.
        /// </summary>
        private void buttonStepOver_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                isStepOver = true;
                buttonNextStep_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Aborts the worker if one exists and resets the form. When no thread was ever started,
        /// thread is null, and the resulting exception is swallowed by the empty catch.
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

            // Clear also resets isRunning and isStepOver, so a new run can be started afterwards.
            Clear();
        }

        /// <summary>
        /// Returns all flags, grids and text boxes to their initial empty state so that the next
        /// run starts from a new container count.
        /// </summary>
        private void Clear()
        {
            ContainerNum = 0;
            isGetContainerData = false;
            isRunning = false;
            isStepOver = false;
            listBoxProc.Items.Clear();
            panel.Refresh();

            dataGridViewContainer.CancelEdit();//Mono的表格在单元格编辑时不能清除列
            dataGridViewContainer.Rows.Clear();
            dataGridViewContainer.Columns.Clear();

            dataGridViewCurrentSolution.Rows.Clear();
            dataGridViewCurrentSolution.Columns.Clear();

            dataGridViewBestSolution.Rows.Clear();
            dataGridViewBestSolution.Columns.Clear();

            textBoxContainerNum.Text = "";
            textBoxCurrentBestLoadWeight.Text = "";
            textBoxCurrentLoadWeight.Text = "";
            textBoxFirstSteamerLoadWeight.Text = "";
            textBoxRemainderContainerWeight.Text = "";
            // Resets the code highlight, and the listBoxCode refresh below repaints with it.
            SelectedCodeIndex = 0;

            listBoxCode.Refresh();

            GC.Collect();
        }

        /// <summary>
        /// Sets up the intro/code scroll helper and the magnifier helper for the display controls
        /// when the form loads.
        /// </summary>
        private void BackTrackLoadingProb_Load(object sender, EventArgs e)
        {
            this.ActiveControl = textBoxContainerNum;

            //滚动条
            ScrollBetweenIntroAndCodeHelper ScrollBetweenIntroAndCodeHelper = new ScrollBetweenIntroAndCodeHelper(richTextBoxAlgIntro, panelScroll, listBoxCode, richTextBoxAlgIntro.Location.Y, listBoxCode.Location.Y + listBoxCode.Size.Height - 20);

            //放大镜
            ShowModuleMagnifierFormHelper showMagnifierFormHelper = new ShowModuleMagnifierFormHelper(new Control[] { richTextBoxAlgIntro, listBoxCode, listBoxProc, dataGridViewContainer, dataGridViewBestSolution,
                                                            dataGridViewCurrentSolution,panelShowData});

            // On close, the magnifier windows are closed and the same stop path runs, so that a
            // worker blocked on the event does not outlive the form.
            this.FormClosing += delegate(object x, FormClosingEventArgs y)
            {
                showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                buttonStop_Click(this, new EventArgs());
            };
        }      
    }
}
