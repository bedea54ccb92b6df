/*
 * Animates the dynamic-programming solution of matrix chain multiplication one step at a time.
 * buttonGetData_Click fills p with random dimensions and shows them in an editable grid.
 * buttonStart_Click reads the grid back into p, checks it, builds the m and s tables and starts a
 * worker thread that runs MatrixChain, then Traceback and getStringTraceback. The worker reaches
 * the UI only through Invoke: it highlights a row of the displayed code, appends a message or
 * writes a table cell, then blocks in PauseAndNextStep until Next Step signals the shared
 * ManualResetEvent, unless step-over mode is on. Stop aborts the worker and Clear resets every
 * field and grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AlgSimulation
{
    public partial class DynamicProgMatrixChainMul : Form
    {
        /// <summary>
        /// Set once dimensions are loaded into p, so a second generate is refused.
        /// buttonStart_Click clears it and sets it again only after the grid passes its checks.
        /// </summary>
        private bool isGetMatrix = false;
        /// <summary>
        /// Set once the worker starts and cleared by Clear. It blocks a second Start and gates
        /// step-over.
        /// </summary>
        private bool isRunning = false;
        private int MatrixNum = 0;
        /// <summary>
        /// Holds MatrixNum+1 dimensions, where matrix Ai is p[i-1] x p[i]. For example, p =
        /// {10,20,5,30} means A1 is 10x20, A2 is 20x5 and A3 is 5x30.
        /// </summary>
        private int[] p = null;
        /// <summary>
        /// m and s are (MatrixNum+1) square with index 0 unused. m[i,j] is the least
        /// scalar-multiplication count for Ai..Aj, and s[i,j] is the split point k that reaches it.
        /// </summary>
        private int[,] m = null;
        private int[,] s = null;
        private Thread thread = null;
        /// <summary>
        /// Starts unsignaled. The worker resets it and waits on it at every pause, and a Next Step
        /// click sets it to release exactly that wait.
        /// </summary>
        private ManualResetEvent manualResetEvent = new ManualResetEvent(false);
        /// <summary>
        /// The listBoxCode row drawn highlighted. It is written only on the UI thread, inside
        /// Invoke.
        /// </summary>
        private int SelectedCodeIndex = -1;
        private int ProcCount = 0;
        /// <summary>
        /// When true, PauseAndNextStep returns at once, so the worker runs to the end without
        /// waiting.
        /// </summary>
        private bool isStepOver = false;

        public DynamicProgMatrixChainMul()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Reads a count from 2 to 6 and draws random dimensions from 5 to 39, since the upper
        /// bound of Random.Next is exclusive. It then builds one grid row of 3*MatrixNum columns,
        /// one triple per matrix: left dimension, a read-only "×" column headed A1, A2 and so on,
        /// and right dimension.
        /// </summary>
        private void buttonGetData_Click(object sender, EventArgs e)
        {
            if (isGetMatrix)
            {
                MessageBox.Show("亲!已经生成矩阵!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            try
            {
                // int.Parse throws on empty or non-numeric text. The exception is logged and the
                // user is told to correct the count.
                MatrixNum = int.Parse(textBoxMatrixNum.Text);
            }
            catch (Exception ex)
            {
                LogRecordHelper.WriteLog("获取矩阵个数出错：" + ex.Message);
                MessageBox.Show("亲!请填写正确的个数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MatrixNum < 2)
            {
                MessageBox.Show("亲!个数太少!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MatrixNum > 6)
            {
                MessageBox.Show("亲!个数太多!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            p = new int[MatrixNum + 1];
            Random random = new Random();
            // Uses <= because n matrices need n+1 dimensions.
            for (int i = 0; i <= MatrixNum; i++)
            {
                p[i] = random.Next(5, 40);
            }

            dataGridViewMatrix.CancelEdit();
            dataGridViewMatrix.Columns.Clear();//从空表格开始
            for (int i = 0; i < MatrixNum * 3; i++)
            {
                // In each triple only the middle column is read-only. The two dimension columns
                // stay editable so the user can change sizes before Start.
                if (i % 3 == 1)
                {
                    int index = dataGridViewMatrix.Columns.Add("Column" + i, "A" + (i / 3 + 1));
                    dataGridViewMatrix.Columns[index].ReadOnly = true;
                    dataGridViewMatrix.Columns[index].Width = 20;
                    dataGridViewMatrix.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridViewMatrix.Columns[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    dataGridViewMatrix.AllowUserToResizeColumns = false;
                    dataGridViewMatrix.AllowUserToResizeRows = false;
                }
                else
                {
                    int index = dataGridViewMatrix.Columns.Add("Column" + i, "");
                    dataGridViewMatrix.Columns[index].ReadOnly = false;
                    dataGridViewMatrix.Columns[index].Width = 20;
                    dataGridViewMatrix.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;

                    dataGridViewMatrix.AllowUserToResizeColumns = false;
                    dataGridViewMatrix.AllowUserToResizeRows = false;
                }
            }

            int row_index = dataGridViewMatrix.Rows.Add();
            for (int i = 0; i < MatrixNum * 3; i++)
            {
                // Triple t shows p[t] and p[t+1], so neighbouring matrices display the same shared
                // value twice, in columns 3t+2 and 3t+3. Start checks that edits keep those two
                // cells equal.
                if (i % 3 == 0)
                {
                    dataGridViewMatrix[i, row_index].Value = p[i / 3];
                }
                if (i % 3 == 1)
                {
                    dataGridViewMatrix[i, row_index].Value = "×";
                }
                if (i % 3 == 2)
                {
                    dataGridViewMatrix[i, row_index].Value = p[i / 3 + 1];
                }
            }

            isGetMatrix = true;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                MessageBox.Show("亲!已经开始运行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Cleared first so that any early return below leaves the form marked as having no
            // usable dimensions.
            isGetMatrix = false;
            try
            {
                if (dataGridViewMatrix.Columns.Count == 0)
                {
                    MessageBox.Show("亲，请先获取矩阵维数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Both parts of the condition select the same columns 3t+2. Each one is compared
                // with column 3t+3, the next matrix's left dimension, and the bound MatrixNum*3-1
                // keeps i+1 inside the grid. With MatrixNum=3 the pairs checked are columns (2,3)
                // and (5,6). The locals p and q here shadow the field p.
                for (int i = 0; i < MatrixNum * 3 - 1; i++)
                {
                    if (i % 3 == 2 && (i + 1) % 3 == 0)
                    {
                        int p = int.Parse(dataGridViewMatrix[i, 0].Value.ToString());
                        int q = int.Parse(dataGridViewMatrix[i + 1, 0].Value.ToString());
                        if (p == q)
                            continue;

                        MessageBox.Show("亲，矩阵不可乘!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // Copies the edited dimensions back into the field p, rejecting any value outside
                // 1..49. Left and right columns write overlapping entries of p, and these agree
                // because the previous loop proved they are equal.
                for (int i = 0; i < MatrixNum * 3; i++)
                {
                    int value;
                    if (i % 3 == 0)
                    {
                        value = int.Parse(dataGridViewMatrix[i, 0].Value.ToString());
                        if (value < 1 || value >= 50)
                        {
                            MessageBox.Show("亲，矩阵维数过大或过小", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        p[i / 3] = value;
                    }
                    if (i % 3 == 2)
                    {
                        value = int.Parse(dataGridViewMatrix[i, 0].Value.ToString());
                        if (value < 1 || value >= 50)
                        {
                            MessageBox.Show("亲，矩阵维数过大或过小", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        p[i / 3 + 1] = value;
                    }
                }
                
                isGetMatrix = true;
            }
            catch
            {
                // Reached when a cell is empty (Value is null) or holds non-numeric text.
                MessageBox.Show("亲，请输入正确的维数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!isGetMatrix)
            {
                MessageBox.Show("亲!请先生成矩阵维数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Builds columns 0..MatrixNum in both tables. Only the first pass adds a row, row 0,
            // and every pass writes its column number into that row, so row 0 labels the j axis.
            // Column 0 is narrow because it carries only row labels.
            for (int i = 0; i <= MatrixNum; i++)
            {
                int index = dataGridViewM.Columns.Add("Column" + i, i.ToString());
                dataGridViewM.Columns[index].ReadOnly = true;
                dataGridViewM.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;

                dataGridViewM.AllowUserToResizeColumns = false;
                dataGridViewM.AllowUserToResizeRows = false;

                int j = 0;
                if (i == 0)
                {
                   j = dataGridViewM.Rows.Add();
                   dataGridViewM.Columns[index].Width = 20;
                }
                else
                {
                    dataGridViewM.Columns[index].Width = 50;
                }
                dataGridViewM[index, j].Value = i.ToString();

                index = dataGridViewS.Columns.Add("Column" + i, i.ToString());
                dataGridViewS.Columns[index].ReadOnly = true;
                dataGridViewS.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;

                dataGridViewS.AllowUserToResizeColumns = false;
                dataGridViewS.AllowUserToResizeRows = false;

                j = 0;
                if (i == 0)
                {
                    j = dataGridViewS.Rows.Add();
                    dataGridViewS.Columns[index].Width = 20;
                }
                else
                {
                    dataGridViewS.Columns[index].Width = 50;
                }
                dataGridViewS[index, j].Value = i.ToString();
            }

            // Adds rows 1..MatrixNum with the row number in column 0, so grid cell [j, i] (column
            // j, row i) shows m[i,j] or s[i,j].
            for (int i = 1; i <= MatrixNum; i++)
            {
                int n = dataGridViewM.Rows.Add();
                dataGridViewM[0, n].Value = i;

                n = dataGridViewS.Rows.Add();
                dataGridViewS[0, n].Value = i;
            }

            // Fresh arrays start at zero, which supplies m[i,i] = 0 before the loop even writes
            // it.
            m = new int[MatrixNum + 1, MatrixNum + 1];
            s = new int[MatrixNum + 1, MatrixNum + 1];

            // The algorithm runs off the UI thread so that its blocking waits do not freeze the
            // form. Every UI change goes through Invoke.
            thread = new Thread(() =>
            {
                SetShowProcMsg("开始计算最优值");
                MatrixChain(p, MatrixNum, ref m, ref s);
                SetShowProcMsg("计算最优值结束!");

                SetShowProcMsg("开始构造最优解");
                Traceback(1, MatrixNum, s);
                SetShowProcMsg("构造最优解结束!");
                string ans = getStringTraceback(1, MatrixNum, s);
                SetShowProcMsg("最优值计算表达式：" + ans);
            });

            thread.Start();
            isRunning = true;
        }

        /// <summary>
        /// Computes m and s bottom-up, by increasing chain length r, so every shorter m[a,b] it
        /// reads is already final. The numbers passed to HighLightShowSingleLineCode are row
        /// indexes in listBoxCode; for example, 10 is the m[i][j] = m[i+1][j]+... row.
        /// </summary>
        private void MatrixChain(int[] p, int n, ref int[,] m, ref int[,] s)
        {
            HighLightShowSingleLineCode(1);
            for (int i = 1; i <= n; i++)
            {
                // 矩阵链长度为1
                HighLightShowSingleLineCode(3);
                HighLightShowSingleLineCode(4);
                m[i, i] = 0;
                SetShowProcMsg("i = " + i + ",m[" + i + "][" + i +  "] = 0");
                // The lambda captures the loop variable i. Invoke runs it synchronously, so it
                // sees the current value before i changes.
                this.Invoke(new Action<object>(value => dataGridViewM[i, i].Value = value), 0);
                PauseAndNextStep();
            }

            // 按链的大小r递增计算
            for (int r = 2; r <= n; r++) 
            {
                HighLightShowSingleLineCode(5);
                // Limits i so that j = i+r-1 never passes n.
                for (int i = 1; i <= n - r + 1; i++)
                {
                    HighLightShowSingleLineCode(7);
                    HighLightShowSingleLineCode(9);
                    int j = i + r - 1;
                    SetShowProcMsg("r = " + r + ", i = " + i + ", j = " + j);

                    HighLightShowSingleLineCode(10);
                    // The first candidate splits right after Ai (k = i), where m[i,i] is 0. With p
                    // = {10,20,5,30} and r=2, i=1, j=2 this gives 0 + 10*20*5 = 1000.
                    m[i, j] = m[i + 1, j] + p[i - 1] * p[i] * p[j];
                    string left = "m[" + i + "][" + j + "] = m[" + (i + 1) + "][" + j + "] + p["  + (i - 1) + "] * p[" + i + "] * p[" + j + "]";
                    string right = " = " + m[i + 1, j] + " + " + p[i - 1] + " * " + p[i] + " * " + p[j];
                    SetShowProcMsg(left + right + " = " + m[i, j]);
                    // Writes the upper triangle at column j, row i. The value passed equals the
                    // m[i,j] just computed.
                    this.Invoke(new Action<object>(value => dataGridViewM[j, i].Value = value), m[i + 1, j] + p[i - 1] * p[i] * p[j]);
                    PauseAndNextStep();

                    HighLightShowSingleLineCode(11);
                    SetShowProcMsg("s[" + i + "][" + j + "] = " + i);
                    s[i, j] = i;
                    this.Invoke(new Action<object>(value => dataGridViewS[j, i].Value = value), i);
                    PauseAndNextStep();

                    // Tries the remaining splits k = i+1..j-1, and the strict < keeps the smaller
                    // k on ties. Example with r=3, i=1, j=3: the start value is m[2,3]=3000 plus
                    // 10*20*30 = 9000 with s=1. Then k=2 gives 1000 + 0 + 10*5*30 = 2500, which is
                    // less, so m[1,3]=2500 and s[1,3]=2.
                    for (int k = i + 1; k < j; k++)		// 寻找m[i,j]
                    {
                        HighLightShowSingleLineCode(12);
                        SetShowProcMsg("k = " + k);

                        HighLightShowSingleLineCode(14);
                        int t = m[i, k] + m[k + 1, j] + p[i - 1] * p[k] * p[j];
                        SetShowProcMsg("t = m[" + i + "][" + k + "] + m[" + (k + 1) + "][" + j + "] + p[" + (i - 1) + "] * p["+ k + "] * p[" + j + "] = " + t);

                        HighLightShowSingleLineCode(15);
                        if (t < m[i, j])
                        {
                            HighLightShowSingleLineCode(17);
                            SetShowProcMsg("t < m[" + i + "][" + j + "] = "+  m[i, j] + ",  m[" + i + "][" + j + "] = t = " + t);
                            m[i, j] = t;
                            this.Invoke(new Action<object>(value => dataGridViewM[j, i].Value = value), t);
                            PauseAndNextStep();

                            HighLightShowSingleLineCode(18);
                            SetShowProcMsg("s[" + i + "][" + j + "] = " + k);
                            s[i, j] = k;							// 当前取最小时分割点位置
                            this.Invoke(new Action<object>(value => dataGridViewS[j, i].Value = value), k);
                            PauseAndNextStep();
                        }
                    }
                }
            }

            // Moves the highlight back to row 0 once the tables are complete.
            HighLightShowSingleLineCode(0);
        }

        // s数组记录m[i][j]的断开位置s[i][j],输出矩阵链A[i],...,A[j]的最优计算次序 
        private void Traceback(int i, int j, int[,] s)
        {
            SetShowProcMsg("Traceback i = " + i + ", j = " + j);
            if (i == j) 
            {
                SetShowProcMsg("Traceback i = j return");
                return;
            }

            SetShowProcMsg("s[" + i + "][" + j  + "] = " + s[i, j]);
            Traceback(i, s[i, j], s);
            Traceback(s[i, j] + 1, j, s);
            string info =  "(A" + i + "---A" + s[i, j] +  ") * (A" + (s[i, j] + 1) + "---A" + j + ")";
            SetShowProcMsg(info);
        }

        /// <summary>
        /// Applies the same s-driven split, but returns a fully parenthesised expression without
        /// pausing. For the example above it returns ((A1*A2)*A3).
        /// </summary>
        private string getStringTraceback(int i, int j, int[,] s)
        {
            if (i == j)
                return "A" + i;
            return "(" + getStringTraceback(i, s[i, j], s) + "*" + getStringTraceback(s[i, j] + 1, j, s) + ")";
        }

        /// <summary>
        /// Invoke blocks the worker until the list has repainted with the new highlight. The
        /// following pause then makes each highlighted row cost one Next Step click.
        /// </summary>
        private void HighLightShowSingleLineCode(int index)
        {
            Invoke(new Action(() =>
            {
                SelectedCodeIndex = index;
                listBoxCode.Refresh();
            }));
            PauseAndNextStep();
        }

        /// <summary>
        /// listBoxCode is owner-drawn, so every row repaint goes through the helper, which receives
        /// the current highlight index.
        /// </summary>
        private void listBoxCode_DrawItem(object sender, DrawItemEventArgs e)
        {
            CodeShowHelper.drawingSingleLineCode(sender as ListBox, e, SelectedCodeIndex, MainForm.KeyWordList);
        }

        private void SetShowProcMsg(string msg)
        {
            // Skips adding the message once the worker's state reads Aborted. Post-increment
            // numbers messages from 0, and selecting the last item scrolls the list to the newest
            // message.
            Invoke(new Action(() =>
            {
                if (thread.ThreadState == ThreadState.Aborted)
                    return;

                listBoxProc.Items.Add((ProcCount++) + ": " + msg + "\n");
                listBoxProc.SelectedIndex = listBoxProc.Items.Count - 1;
            }));
            PauseAndNextStep();
        }

        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Releases a worker blocked in WaitOne. A click that arrives while the worker is
            // running is lost, because the next pause resets the event before waiting.
            manualResetEvent.Set();
        }

        private void PauseAndNextStep()
        {
            if (isStepOver)
                return;
            // The reset before the wait ensures each pause needs a fresh Set.
            manualResetEvent.Reset();
            manualResetEvent.WaitOne();
        }

        private void buttonStepOver_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                // Sets the flag before releasing the current wait, so every later pause is
                // skipped.
                isStepOver = true;
                buttonNextStep_Click(this, new EventArgs());
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Abort is ignored, including a null thread when Start never
                // ran, and Clear still resets the form.
                thread.Abort();
            }
            catch (Exception)
            {
                // do nothing
            }
            this.Clear();
        }

        /// <summary>
        /// Returns every field and grid to the state before generation, so Get Data and Start can
        /// be used again. SelectedCodeIndex 0 highlights the first code row.
        /// </summary>
        private void Clear()
        {
            MatrixNum = 0;
            p = null;
            m = null;
            s = null;
            isGetMatrix = false;
            isRunning = false;
            isStepOver = false;
            dataGridViewMatrix.CancelEdit();//Mono的表格在单元格编辑时不能清除列
            dataGridViewMatrix.Columns.Clear();
            dataGridViewMatrix.Rows.Clear();
            dataGridViewM.Columns.Clear();
            dataGridViewM.Rows.Clear();
            dataGridViewS.Columns.Clear();
            dataGridViewS.Rows.Clear();
            textBoxMatrixNum.Text = "";
            ProcCount = 0;
            listBoxProc.Items.Clear();
            SelectedCodeIndex = 0;
            listBoxCode.Refresh();
            GC.Collect();
        }

        private void DynamicProgMatrixChainMul_Load(object sender, EventArgs e)
        {
            // Places the cursor in the count box, the first input the form needs.
            this.ActiveControl = textBoxMatrixNum;

            ScrollBetweenIntroAndCodeHelper hel = new ScrollBetweenIntroAndCodeHelper(this.richTextBoxAlgIntro, this.panelScroll, this.listBoxCode, richTextBoxAlgIntro.Location.Y, this.listBoxCode.Location.Y + listBoxCode.Size.Height - 20);

            ShowModuleMagnifierFormHelper showMagnifierFormHelper = new ShowModuleMagnifierFormHelper(new Control[] { richTextBoxAlgIntro, listBoxCode, listBoxProc, dataGridViewMatrix, dataGridViewM, dataGridViewS });

            // Closes any magnifier windows and runs the Stop path, so a worker paused in WaitOne
            // is aborted along with the form.
            this.FormClosing += (x, y) =>
            {
                showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                this.buttonStop_Click(this, new EventArgs());     // just for single stop thread!
            };
        }
    }
}
