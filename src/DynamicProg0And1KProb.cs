/*
 * Steps a 0-1 knapsack dynamic program one visible action at a time on a WinForms form. Get Data
 * fills 1-based weight and value arrays with random numbers and shows them in an editable grid.
 * Start reads the possibly edited grid back, builds the m grid, and runs Knapsack and then
 * Traceback on a worker thread. Every highlighted code line and every log message goes to the UI
 * through Invoke, and then the worker blocks on a shared ManualResetEvent until Next Step releases
 * it or step-over mode turns the waits off. Stop aborts the worker and Clear resets all fields and
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace AlgSimulation
{
    public partial class DynamicProg0And1KProb : Form
    {
        /// <summary>
        /// Set after data is generated and checked again at Start; while it is true, Get Data
        /// refuses to build a new set of items.
        /// </summary>
        private bool isGetItemData = false;// 是否获得物品数据
        private bool isRunning = false; // 是否处于运行状态
        private int ItemNum = 0; // 物品件数
        /// <summary>
        /// w and v hold ItemNum+1 entries, and index 0 is never used, so item i is at index i,
        /// matching the 1-based listing shown in listBoxCode.
        /// </summary>
        private int[] w = null; // 物品的重量数组
        private int[] v = null; // 物品的价值数组
        /// <summary>
        /// Sized [ItemNum+1, KnapsackVolume+1]; m[i,j] is the best value from items i..n with
        /// capacity j, and row i is shown in dataGridViewM row i, column j+1.
        /// </summary>
        private int[,] m = null;//存储物品0-1背包最优值的二维数组
        private int KnapsackVolume = 0;// 背包的容量

        private Thread thread = null;// 线程
        /// <summary>
        /// Starts unsignaled; the worker resets and waits on it at every step, and the Next Step
        /// button is the only thing that sets it.
        /// </summary>
        private ManualResetEvent manualResetEvent = new ManualResetEvent(false);// 线程暂停

        /// <summary>
        /// Index into listBoxCode.Items of the line to highlight; it is read by the DrawItem
        /// handler and starts at -1, which is no item index.
        /// </summary>
        private int SelectedCodeIndex = -1; // 源代码中被选中的代码行号
        /// <summary>
        /// Number prefixed to each process message; it is only changed on the UI thread inside
        /// SetShowProcMsg and is reset by Clear.
        /// </summary>
        private int ProcCount = 0; // 过程信息的条数

        /// <summary>
        /// When true, PauseAndNextStep returns at once, so the rest of the run proceeds without
        /// waiting for clicks.
        /// </summary>
        private bool isStepOver = false; // 是否处于跨越状态
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public DynamicProg0And1KProb()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// 点击获得数据按钮的事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGetData_Click(object sender, EventArgs e)
        {
            if (isGetItemData)
            {
                MessageBox.Show("亲!已经生成物品数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // int.Parse throws on empty, non-numeric or overflowing text; the catch logs the
                // message and leaves the form unchanged.
                ItemNum = int.Parse(textBoxItemNum.Text);
            }
            catch (Exception ex)
            {
                LogRecordHelper.WriteLog("获取物品件数出错：" + ex.Message);
                MessageBox.Show("亲!请填写正确的个数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The bounds 2 and 6 match the "(2-6)" hint label next to the text box.
            if (ItemNum < 2)
            {
                MessageBox.Show("亲!个数太少!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (ItemNum > 6)
            {
                MessageBox.Show("亲!个数太多!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            w = new int[ItemNum + 1];
            v = new int[ItemNum + 1];
            Random r = new Random();

            // An edit still open in a cell is cancelled before the columns are removed and rebuilt
            // for the new item count.
            this.dataGridViewItem.CancelEdit();
            this.dataGridViewItem.Columns.Clear();//从空表格开始
            // Column 0 holds the row captions, and column i (1..ItemNum) holds item i, so grid
            // columns line up with the array indexes.
            for (int i = 0; i <= ItemNum; i ++)
            {
                if (i != 0)
                {
                    w[i] = r.Next(1, 6); // 产生1到5的重量
                    v[i] = r.Next(1, 6); // 产生1到5的价值
                    int colIndex = this.dataGridViewItem.Columns.Add("Column" + i, i.ToString());
                    this.dataGridViewItem.Columns[colIndex].ReadOnly = false;
                    this.dataGridViewItem.Columns[colIndex].Width = 30;
                    this.dataGridViewItem.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                else
                {
                    int colIndex = this.dataGridViewItem.Columns.Add("Column" + i, "序号");
                    this.dataGridViewItem.Columns[colIndex].ReadOnly = false;
                    this.dataGridViewItem.Columns[colIndex].Width = 50;
                    this.dataGridViewItem.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            dataGridViewItem.AllowUserToResizeColumns = false;
            dataGridViewItem.AllowUserToResizeRows = false;
            // Row 0 holds weights and row 1 holds values; buttonStart reads these two rows back by
            // those fixed indexes.
            int row1 = this.dataGridViewItem.Rows.Add();
            int row2 = this.dataGridViewItem.Rows.Add();
            for (int i = 0; i <= ItemNum; i ++ )
            {

                if (i == 0)
                {
                    dataGridViewItem[i, row1].Value = "重量";
                    dataGridViewItem[i, row2].Value = "价值";
                }
                else
                {
                    dataGridViewItem[i, row1].Value = this.w[i];
                    dataGridViewItem[i, row2].Value = this.v[i];
                }
            }
            isGetItemData = true;// 表示已经生成价值
        }       
        /// <summary>
        /// 点击开始按钮的事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Only one run at a time; isRunning is cleared only by Clear, so after a run finishes
            // the form must be stopped before it can start again.
            if (isRunning)
            {
                MessageBox.Show("亲!已经开始运行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Cleared so that any early return during validation leaves Get Data usable again for
            // regenerating items.
            isGetItemData = false; // 允许手动修改数据
          
            try
            {
                // With no columns there are no generated items, and w and v could still be null.
                if (dataGridViewItem.Columns.Count == 0)
                {
                    MessageBox.Show("亲，请先获取物品数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                int tempData;
                // Cell values typed by the user replace the generated ones; each must parse and
                // lie in 1..99.
                for (int i = 1; i <= ItemNum; i++)
                {
                    tempData = int.Parse(dataGridViewItem[i, 0].Value.ToString());
                    if (tempData < 1 || tempData >= 100)
                    {
                        MessageBox.Show("亲，重量过大或过小", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    w[i] = tempData;

                    tempData = int.Parse(dataGridViewItem[i, 1].Value.ToString());
                    if (tempData < 1 || tempData >= 100)
                    {
                        MessageBox.Show("亲，价值过大或过小", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    v[i] = tempData;
                }
                isGetItemData = true;
            }
            catch
            {
                // Catches parse errors and also an empty cell, whose null Value makes ToString
                // throw.
                MessageBox.Show("亲，请输入正确的频率数值", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!isGetItemData)
            {
                MessageBox.Show("亲!请先生成物品数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // The capacity is parsed the same way as the item count, and a failure is logged.
                KnapsackVolume = int.Parse(textBoxKnapsackVolume.Text);
            }
            catch (Exception e2)
            {
                LogRecordHelper.WriteLog("获取背包容量出错：" + e2.Message);
                MessageBox.Show("亲!请填写正确的背包容量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Capacity is limited to 1..15, so the m grid has at most 17 columns.
            if (KnapsackVolume < 1)
            {
                MessageBox.Show("亲!背包容量过小!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (KnapsackVolume > 15)
            {
                MessageBox.Show("亲!背包容量过大!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;             
            }
            // Column j = -1 is the caption column, and capacities 0..c follow at grid index j+1;
            // the first pass also adds row 0, and each column's row-0 cell gets its j as a label.
            for (int j = -1; j <= KnapsackVolume; j ++ )
            {
                int colIndex = this.dataGridViewM.Columns.Add("Column" + j, j==-1?" ": j.ToString());
                this.dataGridViewM.Columns[colIndex].ReadOnly = true;
                this.dataGridViewM.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridViewM.AllowUserToResizeColumns = false;
                dataGridViewM.AllowUserToResizeRows = false;
                int row = 0;
                if (j == -1)
                {
                    row  = this.dataGridViewM.Rows.Add();
                    dataGridViewM.Columns[colIndex].Width = 20;
                }
                else
                {
                    dataGridViewM.Columns[colIndex].Width = 30;
                }
                dataGridViewM[colIndex, row].Value = j.ToString();
            }
            // Grid rows 1..ItemNum get the item number in column 0; Knapsack writes row i of m
            // into grid row i.
            for (int i = 1; i <= ItemNum; i++)
            {
                int row = this.dataGridViewM.Rows.Add();
                this.dataGridViewM[0, row].Value = i;
            }
            // A new m is allocated for each run, so all cells start at 0 before Knapsack fills
            // them.
            this.m = new int[ItemNum + 1, KnapsackVolume + 1]; //存储0-1背包问题最优解的矩阵
            // Captured by the worker lambda; Traceback fills x[1..n] and the final Invoke copies
            // it into a "结果" row of the item grid.
            int[] result = new int[ItemNum + 1];
            
            // The worker can block for long periods in PauseAndNextStep while the UI thread stays
            // free to handle the Next Step, Step Over and Stop clicks.
            thread = new Thread(() =>
            {
                SetShowProcMsg("开始求解最优值数组!");                
                Knapsack(v, w, KnapsackVolume, ItemNum, ref m);
                SetShowProcMsg("最优值数组求解结束!");
                SetShowProcMsg("开始求解n元结果向量");
                Traceback(m, w, KnapsackVolume, ItemNum, ref result);
                SetShowProcMsg("n元结果向量求解结束!");
                HighLightShowSingleLineCode(0);
                // Grid changes must run on the UI thread, so the result row is added through
                // Invoke after Traceback returns.
                this.Invoke(new Action(() =>
                {
                    int resultRow = this.dataGridViewItem.Rows.Add();
                    this.dataGridViewItem[0, resultRow].Value = "结果";
                    for (int i = 1; i <= ItemNum; i++)
                    {
                        dataGridViewItem[i, resultRow].Value = result[i];
                    }
                }));
            });
            thread.Start();
            // Set after Start so buttonStepOver_Click can act on the run.
            isRunning = true;
        }
        /// <summary>
        /// 0-1背包问题最优值的显示方法
        /// </summary>
        /// <param name="v">物品价值的数组</param>
        /// <param name="w">物品重量的数组</param>
        /// <param name="c">背包的容量</param>
        /// <param name="n">物品的总件数</param>
        /// <param name="m">存储物品0-1背包最优解的数组</param>

        private void Knapsack(int[] v, int[] w, int c, int n, ref int[,] m)
        {
            // The numbers are indexes into listBoxCode.Items; each highlight is itself a step that
            // waits for a click.
            HighLightShowSingleLineCode(1);
            HighLightShowSingleLineCode(4);
            // Capacities below item n's weight can hold nothing from row n. Example: w[n]=3, c=5
            // gives jmax1=2, so m[n,0..2]=0 and m[n,3..5]=v[n]. If w[n] > c, jmax1=c and the
            // second loop does not run.
            int jmax1 = Math.Min(w[n] - 1, c);
            SetShowProcMsg("jmax = " + jmax1);
            // 1) 仅可选物品n时物品的最优值数组
            for (int j = 0; j <= jmax1; j++)
            {// 背包容量小于物品重量时
                HighLightShowSingleLineCode(5);
                HighLightShowSingleLineCode(6);
                m[n, j] = 0;
                SetShowProcMsg("j = "+ j +",m[" +  n +"][" + j + "] = 0");
                // Invoke is synchronous, so the lambda reads the captured loop variable j before
                // the loop advances it.
                this.Invoke(new Action<object>(value => this.dataGridViewM[j+1, n].Value = value), 0);
                PauseAndNextStep();
            }
            for (int j = w[n]; j <= c; j++)//重量要小于包的容量
            {
                HighLightShowSingleLineCode(7);
                HighLightShowSingleLineCode(8);
                m[n, j] = v[n];
                SetShowProcMsg("j = "+ j +",m[" +  n +"][" + j + "] = v[" + n +"] = " + m[n, j]);
                this.Invoke(new Action<object>(value => this.dataGridViewM[j+1, n].Value = value), m[n, j]);
                PauseAndNextStep();
            }


            // 2) 逐步增加物品数至n及容量至c
            for (int i = n - 1; i > 1; i--)
            {
                HighLightShowSingleLineCode(9);
                SetShowProcMsg("i = " + i);
                HighLightShowSingleLineCode(12);
                int jmax = Math.Min(w[i] - 1, c);
                SetShowProcMsg("jmax = " + jmax);
                for (int j = 0; j <= jmax; j++)
                {
                    HighLightShowSingleLineCode(13);
                    SetShowProcMsg("j = " + j);
                    HighLightShowSingleLineCode(14);
                    // Item i does not fit at capacity j, so the best value is whatever items
                    // i+1..n give at the same capacity.
                    m[i, j] = m[i + 1, j];
                    SetShowProcMsg("m[" + i +"][" + j +"] = m[" + (i + 1) +"][" + j+"] = " + m[i, j]);
                    this.Invoke(new Action<object>(value => this.dataGridViewM[j+1, i].Value = value), (m[i + 1, j]));
                    PauseAndNextStep();
                }
                for (int j = w[i]; j <= c; j++)
                {
                    HighLightShowSingleLineCode(15);
                    SetShowProcMsg("j = " + j);
                    HighLightShowSingleLineCode(16);
                    // Take the better of skipping item i or packing it into the remaining j-w[i].
                    // Example: w[i]=2, v[i]=3, m[i+1,5]=4, m[i+1,3]=2 gives max(4, 5)=5.
                    m[i, j] = Math.Max(m[i + 1, j], m[i + 1, j - w[i]] + v[i]);
                    SetShowProcMsg("m[" + (i + 1) + "][" + j + "] = " + m[i + 1, j]);
                    SetShowProcMsg("m[" + (i + 1) + "][" + (j - w[i]) + "] + v[" + i + "] = " + m[i + 1, j - w[i]] + " + " + v[i] + " = " + (m[i + 1, j - w[i]] + v[i]));
                    SetShowProcMsg("m[" + i + "][" + j + "] = " + m[i, j]);
                   
                    // The displayed value is recomputed with the same expression, so it equals
                    // m[i,j].
                    this.Invoke(new Action<object>(value => this.dataGridViewM[j+1, i].Value = value), (Math.Max(m[i + 1, j], m[i + 1, j - w[i]] + v[i])));
                    PauseAndNextStep();
                }
            }

            // 3) 特殊情况的处理
            HighLightShowSingleLineCode(18);
            // Row 1 is only needed at the full capacity c, because Traceback starts from m[1,c].
            m[1, c] = m[2, c];
            SetShowProcMsg("m[1][" + c + "] = m[2][" + c + "] = " + m[1, c]);
            this.Invoke(new Action<object>(value => this.dataGridViewM[c+1, 1].Value = value), (m[2, c]));
            PauseAndNextStep();
            // If item 1 weighs more than c it cannot be packed, and m[1,c] stays equal to m[2,c].
            if (c >= w[1])
            {
                HighLightShowSingleLineCode(19);
                HighLightShowSingleLineCode(20);
                m[1, c] = Math.Max(m[1, c], m[2, c - w[1]] + v[1]);
                SetShowProcMsg("m[1][" + c + "] = " + m[1, c]);
                SetShowProcMsg("m[2][" + (c - w[1]) + "] + v[1] = " + m[2, c - w[1]] + " + " + v[1] + " = " + (m[2, c - w[1]] + v[1]));
                SetShowProcMsg("m[1][" + c + "] = " + m[1, c]);
                this.Invoke(new Action<object>(value => this.dataGridViewM[c + 1, 1].Value = value), (Math.Max(m[1, c], m[2, c - w[1]] + v[1])));
                PauseAndNextStep();
            }
            // Index 0 moves the highlight back to the first line of the listing when the fill is
            // finished.
            HighLightShowSingleLineCode(0);
        }    
        /// <summary>
        /// 0-1背包最优解的显示方法
        /// </summary>
        /// <param name="m">存储物品0-1背包问题最优解的数组</param>
        /// <param name="w">物品重量的数组</param>
        /// <param name="c">背包的容量</param>
        /// <param name="n">物品的总件数</param>
        /// <param name="x">存储装入背包的方案的数组</param>
        private void Traceback(int[,] m, int[] w, int c, int n, ref int[] x)
        {
            HighLightShowSingleLineCode(24);
            // A difference between m[i,c] and m[i+1,c] at the current remaining capacity means
            // item i was packed. Rows 2..n are fully filled, so every reduced c reads a computed
            // cell.
            for (int i = 1; i < n; i++)
            {
                HighLightShowSingleLineCode(26);
                SetShowProcMsg(string.Format("i={0},n={1}", i, n));
                if (m[i, c] == m[i + 1, c])
                {
                    HighLightShowSingleLineCode(28);
                    SetShowProcMsg(string.Format("m[{0},{1}] = {2},m[{3},{4}] = {5},二者相等物品{6}不装入,x[{7}] = 0",
                        i, c, m[i, c], i + 1, c, m[i + 1, c],i,i));
                    HighLightShowSingleLineCode(29);
                    // Equal values mean item i is left out, and the capacity stays the same for
                    // the next row.
                    x[i] = 0; //二者相等说明物品i不装入
                }
                else
                {
                    HighLightShowSingleLineCode(30);
                    HighLightShowSingleLineCode(32);
                    // Here m[i,c] is larger than m[i+1,c], which only packing item i can produce.
                    x[i] = 1;
                    HighLightShowSingleLineCode(33);
                    SetShowProcMsg(string.Format("m[{0},{1}] = {2},m[{3},{4}] = {5},二者不相等物品{6}装入,x[{7}] = 1",
                        i, c, m[i, c], i + 1, c, m[i + 1, c], i, i));
                    // Packing item i uses up w[i], so later rows are read at the smaller capacity.
                    c = c - w[i];
                }
            }
            HighLightShowSingleLineCode(36);
            // m[n,c] is v[n] (at least 1 after validation) when the remaining c can hold item n,
            // and 0 otherwise, so a nonzero value means item n is packed.
            x[n] = (m[n, c]==0) ? 0:1 ;
            SetShowProcMsg(string.Format("最后一个，m[{0},{1}] = {2},x[{3}] = {4}",
                n,c,m[n,c],n,x[n]));
            // Index 23 points the highlight at the comment line above the traceback listing when
            // the walk is done.
            HighLightShowSingleLineCode(23);
        }
        /// <summary>
        /// 背包问题源代码的高亮显示函数
        /// </summary>
        /// <param name="index">要源代码中要高亮显示的代码的数组下标</param>
        private void HighLightShowSingleLineCode(int index)
        {
            // Called from the worker, so the index change and repaint are marshalled to the UI
            // thread; the repaint invokes the DrawItem handler, which reads SelectedCodeIndex.
            this.Invoke(new Action(() =>
            {
                this.SelectedCodeIndex = index;
                this.listBoxCode.Refresh();
            }));
            // Every highlight counts as one step, so a single source line in Knapsack can take
            // several clicks together with its messages.
            PauseAndNextStep();
        }
        /// <summary>
        /// 源代码的ListBox中自绘列表项的处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxCode_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The drawing helper receives the current highlight index and the keyword list from
            // MainForm.
            CodeShowHelper.drawingSingleLineCode(sender as ListBox, e, SelectedCodeIndex, MainForm.KeyWordList);
        }
        /// <summary>
        /// 设置过程信息显示内容的函数
        /// </summary>
        /// <param name="msg">过程信息的内容</param>
        private void SetShowProcMsg(string msg)
        {
            // Invoke blocks the worker until the message has been added, which keeps ProcCount and
            // the list order in step with the algorithm.
            this.Invoke(new Action(() =>
            {
                // 如果线程是强行终止的则直接返回
                if (this.thread.ThreadState == System.Threading.ThreadState.Aborted)
                {
                    return;
                }
                this.listBoxProc.Items.Add("" + ProcCount++ + ": " + msg + "\n");
                // Selecting the last item scrolls the list to the newest message.
                this.listBoxProc.SelectedIndex = listBoxProc.Items.Count - 1;
            }));
            PauseAndNextStep();
        }
        /// <summary>
        /// 1步按钮的单击事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Sets the event to release the worker waiting in PauseAndNextStep. A click while the
            // worker is not waiting is lost, because the next pause resets the event first.
            manualResetEvent.Set();
        }
        /// <summary>
        /// 暂停函数
        /// </summary>
        private void PauseAndNextStep()
        {
            if (isStepOver == false)
            {
                // Reset before WaitOne, so each Set lets the worker through exactly one pause.
                manualResetEvent.Reset();
                manualResetEvent.WaitOne();
            }
        }
        /// <summary>
        /// 跨过延时的按钮单击事件的处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStepOver_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                // Only meaningful while a run is active; afterwards every pause is skipped.
                this.isStepOver = true; // 设置为跨越模式
                // The flag alone would not wake the worker already waiting, so one release is sent
                // as well.
                buttonNextStep_Click(this, new EventArgs()); // 相当于触发1步
            }
        }
        /// <summary>
        /// "停止"按钮的事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // If Stop is pressed before any run, thread is null; that exception and any
                // exception from Abort are swallowed, so Clear still runs.
                thread.Abort();
            }
            catch (Exception)
            {
            }
            Clear();
        }
        /// <summary>
        /// 清空历史记录的函数
        /// </summary>
        private void Clear()
        {
            this.ItemNum = 0; // 物品件数
            this.w = null; // 物品的重量数组
            this.m = null;//存储物品0-1背包最优值的二维数组
            this.v = null;
            this.isGetItemData = false;
            this.isRunning = false; // 正在运行
            this.isStepOver = false; // 是否跨越
            // Columns are cleared before rows; dataGridViewM is emptied too, so the next Start
            // builds its grid from scratch.
            this.dataGridViewItem.CancelEdit();//Mono的表格在单元格编辑时不能清除列
            this.dataGridViewItem.Columns.Clear();
            this.dataGridViewItem.Rows.Clear();

            this.dataGridViewM.Columns.Clear();
            this.dataGridViewM.Rows.Clear();
            this.listBoxProc.Items.Clear();
            this.textBoxItemNum.Text = "";
            this.textBoxKnapsackVolume.Text  = "";
            this.ProcCount = 0;
            // Resets the highlight to index 0 rather than the initial -1, and the following
            // Refresh repaints the listing.
            this.SelectedCodeIndex = 0;
            this.listBoxCode.Refresh();

            GC.Collect();
        }
        /// <summary>
        /// 窗体加载时的处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DynamicProg0And1KProb_Load(object sender, EventArgs e)
        {
            // Gives focus to the item count box, which is the first input needed.
            this.ActiveControl = this.textBoxItemNum;//限定当前活动控件
            // The helper ties the intro box, the splitter panel and the code listing together for
            // resizing between the two limits given.
            ScrollBetweenIntroAndCodeHelper ScrollBetweenIntroAndCodeHelper = new ScrollBetweenIntroAndCodeHelper(this.richTextBoxAlgIntro, this.panelScroll, this.listBoxCode, this.richTextBoxAlgIntro.Location.Y, this.listBoxCode.Location.Y + this.listBoxCode.Size.Height - 20);
            ShowModuleMagnifierFormHelper showMagnifierFormHelper = new ShowModuleMagnifierFormHelper(new Control[] { this.richTextBoxAlgIntro, this.listBoxCode, this.listBoxProc,
            this.dataGridViewItem,this.dataGridViewM});
            // Closing the form closes any magnifier windows and runs the Stop handler, so a worker
            // waiting for a step is not left running.
            FormClosing += (x, y) =>
                {
                    showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                    this.buttonStop_Click(this, new EventArgs());
                };
        }

    }
}
