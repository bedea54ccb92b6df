/*
 * Simulates recursive two-way merge sort on a window, one step at a time. The user generates or
 * edits 2 to 12 values in the grid. buttonStart_Click copies them into dataArray and runs
 * MergeSort on a worker thread. That thread writes each step to listBoxProc and blocks in
 * PauseSorting on a ManualResetEvent until buttonNextStep_Click signals it, or stops waiting after
 * buttonStepOver_Click. Drawing state sits in dataShowHelperList (one record per element) and
 * underLineHelperList (bars under the ranges being sorted); the worker changes both and
 * panel_Paint reads them on the UI thread. buttonStop_Click aborts the worker, and clear resets
 * every field.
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
    /// 合并排序的递归算法版本模拟
    /// </summary>
    public partial class RecAndDivConMergeSort : Form
    {
        //待排序数组
        private List<int> dataList = new List<int>();
        /// <summary>
        /// DataShowHelper列表
        /// </summary>
        private List<DataShowHelper> dataShowHelperList = new List<DataShowHelper>();
        /// <summary>
        /// 下划线控制列表
        /// </summary>
        private List<UnderLineHelper> underLineHelperList = new List<UnderLineHelper>();
        //待排序数组初始化
        private int[] dataArray = null;
        //数量
        private int dataCount = 0;
        //开启启动线程
        private Thread thread = null;
        //设置线程阻塞
        private ManualResetEvent manualResetEvent = new ManualResetEvent(false);
        //是否获得数据
        private bool isGetData = false;
        //是否正在排序
        private bool isSorting = false;
        //用来是下划线重叠的一个增量
        private int UnderLineYAdder = 0;
        //是否属于从左右中copy的时候
        private bool CopyInMerge = true;
        /// <summary>
        /// 合并数据列表
        /// </summary>
        private List<int> MergeDataList = new List<int>();
        /// <summary>
        /// 合并数据消息
        /// </summary>
        private string MergeDataMsg = "";

        /// <summary>
        /// 合并本代码打印过程的行数计数器
        /// </summary>
        private int ProcCount = 0;

        /// <summary>
        /// 是否全速运行
        /// </summary>
        private bool isStepOver = false;

        /// <summary>
        /// 合并排序的递归算法版本模拟
        /// </summary>
        public RecAndDivConMergeSort()
        {
            //初始化控件
            InitializeComponent();
            //窗口居中
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 获得数据事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonGetData_Click(object sender, EventArgs e)
        {
            //如果正在排序
            if (isSorting)
            {
                // While a sort runs the grid must not be rebuilt, because the worker reads
                // dataArray and the helper lists that belong to the current data.
                MessageBox.Show("亲，已经开始排序!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //如果已经生成数据
            if (isGetData)
            {
                // isGetData is reset only by clear or by a failed read in buttonStart_Click, so
                // one data set is generated per run unless the user presses stop.
                MessageBox.Show("亲，已经生成数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //正式函数内容
            string errMsg = "亲，请正确填写元素个数!";
            // Each rejection throws so that the single catch below handles all of them; errMsg is
            // changed before each throw so the user sees the specific reason rather than the
            // default text.
            try
            {
                // A non-numeric entry throws here and shows the default message. Only counts from
                // 2 to 12 pass the checks below.
                dataCount = Int32.Parse(this.textBoxSum.Text);
                if (dataCount < 2)
                {
                    errMsg = "亲，个数太少了!";
                    throw new Exception("个数太少!");
                }
                if (dataCount > 12)
                {
                    errMsg = "亲，个数太多了!";
                    throw new Exception("个数太多!");
                }

                // Locking the count box keeps dataCount in step with the grid columns until clear
                // enables the box again.
                this.textBoxSum.Enabled = false;
                Random r = new Random();
                dataArray = new int[dataCount];
                for (int i = 0; i < dataCount; i++)//生成10-99之间的随机数
                {
                    // The upper bound of Random.Next is exclusive, so generated values fall in
                    // 10..99, inside the 1..99 range that buttonStart_Click accepts.
                    dataArray[i] = r.Next(10, 100);
                }

                dataGridView.CancelEdit();
                dataGridView.Columns.Clear();//从空表格开始
                // Column 0 is a read-only label column headed 序号 and columns 1..dataCount hold one
                // editable value each, so dataCount 3 gives 4 columns.
                for (int i = 0; i <= dataCount; i++)//添加列
                {
                    if (i != 0)
                    {
                        int col_index = dataGridView.Columns.Add("Column" + i.ToString(), i.ToString());
                        dataGridView.Columns[col_index].ReadOnly = false;
                        dataGridView.Columns[col_index].Width = 25;
                        dataGridView.Columns[col_index].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    else
                    {
                        int col_index = dataGridView.Columns.Add("Column" + i.ToString(), "序号");
                        dataGridView.Columns[col_index].ReadOnly = true;
                        dataGridView.Columns[col_index].Width = 40;
                        dataGridView.Columns[col_index].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
                dataGridView.AllowUserToResizeColumns = false;
                dataGridView.AllowUserToResizeRows = false;

                // Rows.Add returns the new row's index, which is 0 on the freshly cleared grid;
                // buttonStart_Click later reads its values from row 0.
                int rowsNumber = dataGridView.Rows.Add();//添加一行，其余元素赋值为0

                for (int i = 0; i <= dataCount; i++)//列赋值
                {
                    if (i == 0)
                    {
                        dataGridView[i, rowsNumber].Value = "数据";
                    }
                    else
                    {
                        // Grid column i holds dataArray[i - 1] because column 0 holds the label.
                        dataGridView[i, rowsNumber].Value = dataArray[i - 1];
                    }
                }
                isGetData = true;
            }
            catch (Exception ex)
            {
                // The exception text goes to the log while the user sees errMsg; for a parse
                // failure errMsg still holds its default text.
                LogRecordHelper.WriteLog(ex.Message);
                MessageBox.Show(errMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
        }

        /// <summary>
        /// 开始模拟排序
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            //如果正在排序
            if (isSorting)
            {
                // isSorting is set right after the worker starts and is cleared only in clear, so
                // even after a sort has finished a new start is refused until stop is pressed.
                MessageBox.Show("亲，已经开始排序!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            #region "datagrid处理"

            // Cleared first so that any failed read below leaves the form marked as having no
            // usable data.
            isGetData = false;

            //获得用户输入的数值，替换开始时随机生成的数值，得到待排序数组(用户可以自定义待排序数组的数值)
            try
            {
                // No columns means data was never generated, or clear removed the columns.
                if (dataGridView.Columns.Count == 0)
                {
                    MessageBox.Show("亲，请先获取数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //给待排序数组赋值
                for (int i = 1; i <= dataCount; i++)
                {
                    // Reading back from the grid lets the user overwrite the random values. An
                    // empty cell leaves Value null and non-numeric text fails Int32.Parse; both
                    // end in the catch below.
                    int value = Int32.Parse(dataGridView[i, 0].Value.ToString());
                    // Only 1..99 is accepted: 0 or 100 stops the start with a message and the sort
                    // does not begin.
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

            #endregion

            //如果现在没有前一轮的数据
            if (!isGetData)
            {
                MessageBox.Show("亲，请先生成数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //开启线程
            thread = new Thread(
                () =>
                {
                    //初始化界面显示内容
                    InitAllDataShow();
                    //显示所有的箭头
                    SetShowArrowHeadIndex(999);
                    //绘制界面
                    DrawingAllData();
                    //开始排序过程
                    MergeSort(dataArray, 0, dataCount - 1);
                });
            // The worker creates one DataShowHelper per element, shows every arrow through the 999
            // form of SetShowArrowHeadIndex, paints once, then sorts the whole range
            // 0..dataCount-1. All UI work inside goes through Invoke because it runs off the UI
            // thread.
            thread.Start();
            // Both button handlers run on the UI thread, so no other click can be handled between
            // starting the worker and setting this flag.
            isSorting = true;
        }

        /// <summary>
        /// 执行下一步事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Set releases the worker blocked in PauseSorting. PauseSorting calls Reset before
            // every wait, so each click releases one pause, and a click that arrives while nothing
            // is waiting is discarded by the next Reset.
            this.manualResetEvent.Set();
        }

        /// <summary>
        /// 合并排序的递归算法实现(2路合并的MergeSort)
        /// </summary>
        /// <param name="a">待排序数组</param>
        /// <param name="left">数组待排序的第一个下标</param>
        /// <param name="right">数组待排序的最后一个下标</param>
        private void MergeSort(int[] a, int left, int right)
        {
            HighLightShowSingleLineCode(2);
            HighLightShowSingleLineCode(4);
            // A range of one element (left == right) is already sorted, so the call returns
            // without messages or pauses.
            if (left < right)//至少有2个元素
            {
                // Hides the squares and circles left from the previous merge before the new range
                // is announced.
                ClearDataShowHelper();
                //先显示下需要处理数据上面的那条横线
                string msg = "开始对位置{0}--{1}排序，left = {2}，right = {3}";
                SetShowMsg(string.Format(msg, left, right, left, right));

                //取中点将数组分成左右两半
                int middle = (left + right) / 2;//取中点
                // Integer division rounds down, so the left half gets the extra element: left 0,
                // right 4 gives middle 2, with halves 0..2 and 3..4.
                HighLightShowSingleLineCode(7);
                SetShowMsg("middle = " + middle);
                //对左边的排序
                string msg1 = "对位置{0}--{1}排序，left = {2}，right = {3}";
                SetShowMsg(string.Format(msg1, left, middle, left, middle));
                #region "绘制符合需求的下划线"

                //计算最长边所处的位置
                double tmpValue = Math.Sqrt(2) * dataShowHelperList[left].CircleRadius;
                int circleSideLen = Convert.ToInt32(tmpValue);
                int circleSideLenHalf = Convert.ToInt32(tmpValue / 2);
                Point tmpLocation = dataShowHelperList[left].CenterLocation;
                Point sl = new Point(tmpLocation.X - circleSideLenHalf, tmpLocation.Y + circleSideLenHalf + UnderLineYAdder);
                double tmpValue1 = Math.Sqrt(2) * dataShowHelperList[middle].CircleRadius;
                int circleSideLen1 = Convert.ToInt32(tmpValue1);
                int circleSideLenHalf1 = Convert.ToInt32(tmpValue1 / 2);
                Point tmpLocation1 = dataShowHelperList[middle].CenterLocation;
                Point el = new Point(tmpLocation1.X + circleSideLenHalf1, tmpLocation1.Y + circleSideLenHalf1 + UnderLineYAdder);
                // Each open bar pushes the next one 2 px lower, so bars of nested recursive calls
                // stack instead of covering each other; the matching -= 2 after the recursive call
                // restores the offset.
                UnderLineYAdder += 2;
                //构建vUnderLineHelper
                UnderLineHelper vUnderLineHelper = new UnderLineHelper(sl, el);
                //添加到下划线控制列表
                lock (underLineHelperList) underLineHelperList.Add(vUnderLineHelper);//绘制时不能同时修改
                // Pausing here lets the user see the new bar before the recursion into that half
                // starts.
                PauseSorting();

                #endregion
                HighLightShowSingleLineCode(10);
                // Each recursive call removes its own bars before it returns, so the list holds
                // only the bars of calls still in progress.
                MergeSort(a, left, middle);
                SetShowMsg(string.Format("位置{0}--{1}排序完成", left, middle));//排序完成
                #region "删除吧一次处理完的下划线"

                //从下划线控制列表移除
                lock (underLineHelperList) underLineHelperList.Remove(vUnderLineHelper);
                UnderLineYAdder -= 2;

                #endregion
                //下划线的控制
                //对右边的排序
                string msg2 = "对位置{0}--{1}排序，left = {2}，right = {3}";
                SetShowMsg(string.Format(msg2, middle + 1, right, middle + 1, right));
                #region "绘制符合需求的下划线"

                //计算最长边所处的位置
                double tmpValue2 = Math.Sqrt(2) * dataShowHelperList[middle + 1].CircleRadius;
                int circleSideLen2 = Convert.ToInt32(tmpValue2);
                int circleSideLenHalf2 = Convert.ToInt32(tmpValue2 / 2);
                Point tmpLocation2 = dataShowHelperList[middle + 1].CenterLocation;
                Point sl2 = new Point(tmpLocation2.X - circleSideLenHalf2, tmpLocation2.Y + circleSideLenHalf2 + UnderLineYAdder);
                double tmpValue3 = Math.Sqrt(2) * dataShowHelperList[right].CircleRadius;
                int circleSideLen3 = Convert.ToInt32(tmpValue3);
                int circleSideLenHalf3 = Convert.ToInt32(tmpValue3 / 2);
                Point tmpLocation3 = dataShowHelperList[right].CenterLocation;
                Point el2 = new Point(tmpLocation3.X + circleSideLenHalf3, tmpLocation3.Y + circleSideLenHalf3 + UnderLineYAdder);
                UnderLineYAdder += 2;
                //构建vUnderLineHelper
                UnderLineHelper vUnderLineHelper1 = new UnderLineHelper(sl2, el2);
                //添加到下划线控制列表
                lock (underLineHelperList) underLineHelperList.Add(vUnderLineHelper1);
                PauseSorting();

                #endregion
                HighLightShowSingleLineCode(13);
                MergeSort(a, middle + 1, right);
                SetShowMsg(string.Format("位置{0}--{1}排序完成", middle + 1, right));//排序完成
                #region "删除吧一次处理完的下划线"

                //从下划线控制列表移除
                lock (underLineHelperList) underLineHelperList.Remove(vUnderLineHelper1);
                UnderLineYAdder -= 2;

                #endregion
                HighLightShowSingleLineCode(16);
                //合并到数组b
                int[] b = new int[right - left + 1];
                // b has exactly right - left + 1 slots and Merge fills it from index 0, so b[k]
                // ends up as the k-th smallest value of a[left..right].
                PauseSorting();
                HighLightShowSingleLineCode(19);
                Merge(a, b, left, middle, right);
                PauseSorting();
                //将排序结果b复制回数组a
                CopyInMerge = false;
                HighLightShowSingleLineCode(24);
                // Copy writes b[0..size-1] into a[left..right]; for left 2 and right 4 it sets
                // a[2] = b[0], a[3] = b[1] and a[4] = b[2]. At the top level a is dataArray
                // itself, so the next redraw shows the sorted values.
                Copy(a, b, left, 0, right - left + 1);
                HighLightShowSingleLineCode(25);
                SetShowMsg(string.Format("位置{0}--{1}排序完成", left, right));//排序完成
            }
        }

        /// <summary>
        /// 2路合并算法实现(非递归)
        /// </summary>
        /// <param name="a">排序数组</param>
        /// <param name="b">中间数组</param>
        /// <param name="left">第一个的开始下标</param>
        /// <param name="middle">第一堆数据的终止下标</param>
        /// <param name="right">第二堆数据的终止下标</param>
        private void Merge(int[] a, int[] b, int left, int middle, int right)
        {
            HighLightShowSingleLineCode(30);
            HighLightShowSingleLineCode(32);
            // i is the next free slot in b. left walks the left run a[left..middle] and left1
            // walks the right run a[middle+1..right]; the recursive calls have already sorted both
            // runs.
            int i = 0;
            int left1 = middle + 1;
            SetShowMsg("i = " + i + "，left1 = " + left1);
            // MergeDataMsg grows by one value per step, and each step prints the whole text so far
            // as a new line in listBoxProc.
            MergeDataMsg = string.Format("对{0}--{1}部分数据和{2}--{3}部分数据合并", left, middle, middle + 1, right);
            SetShowMsg(MergeDataMsg);

            // MergeDataList starts empty for each merge and gets the values in the order they are
            // taken.
            MergeDataList.Clear();
            this.MergeDataMsg += "\n合并数据：";
            HighLightShowSingleLineCode(33);
            //左右数组归并
            while (left <= middle || left1 <= right)
            {
                HighLightShowSingleLineCode(35);
                // Once the left run is used up, the rest of the right run is already in order and
                // is copied as one block. With left run [12, 35] at 0..1 and right run [20, 40] at
                // 2..3, the steps take 12, 20, 35; then left = 2 = middle + 1, and Copy moves the
                // single remaining 40 into b[3].
                if (left == middle + 1)//左边元素归并完了
                {
                    // Turning CopyInMerge on makes Copy circle and pause on each remaining
                    // element, just as the one-by-one branches below do.
                    this.CopyInMerge = true;
                    HighLightShowSingleLineCode(38);
                    //从a数组元素left1开始赋值
                    Copy(b, a, i, left1, right - left1 + 1);
                    break;
                }
                HighLightShowSingleLineCode(40);
                // The mirror case: the right run is used up, so the middle - left + 1 remaining
                // left elements are copied from position left.
                if (left1 == right + 1)//右边元素归并完了
                {
                    this.CopyInMerge = true;
                    HighLightShowSingleLineCode(43);
                    //从a数组元素left开始赋值
                    Copy(b, a, i, left, middle - left + 1);
                    break;
                }
                HighLightShowSingleLineCode(45);
                // The strict greater-than makes equal values take the left element first, so equal
                // keys keep their original order.
                if (a[left] > a[left1])//右边元素小于左边元素，取右边的
                {
                    b[i] = a[left1];
                    HighLightShowSingleLineCode(47);
                    // -1 clears every circle, so only the element just taken stays circled.
                    SetShowCircleIndex(-1);//隐藏所有的圈圈显示
                    SetShowCircleIndex(left1);//显示圈圈
                    PauseSorting();//模拟运行过程
                    MergeDataList.Add(a[left1]);//添加到归并列表
                    MergeDataMsg += a[left1] + "  ";//添加到proc代码块
                    SetShowMsg(MergeDataMsg);
                    PauseSorting();//模拟运行过程
                    left1++;
                    HighLightShowSingleLineCode(48);
                    i++;
                    HighLightShowSingleLineCode(49);
                }
                else//左边元素小于等于右边元素，取左边
                {
                    HighLightShowSingleLineCode(52);
                    b[i] = a[left];
                    HighLightShowSingleLineCode(53);
                    SetShowCircleIndex(-1);//隐藏所有的圈圈显示
                    SetShowCircleIndex(left);//显示圈圈
                    MergeDataList.Add(a[left]);//添加到归并列表
                    PauseSorting();//模拟运行过程
                    MergeDataMsg += a[left] + "  ";//添加到proc代码块
                    SetShowMsg(MergeDataMsg);
                    PauseSorting();//模拟运行过程
                    left++;
                    HighLightShowSingleLineCode(54);
                    i++;
                    HighLightShowSingleLineCode(55);
                }
            }
            // Clears the last circle so it does not stay on screen during the copy back and the
            // next range.
            SetShowCircleIndex(-1);//隐藏所有的圈圈显示
        }

        /// <summary>
        /// 将src中的元素复制到dest
        /// </summary>
        /// <param name="dest">目标数组</param>
        /// <param name="src">源数组</param>
        /// <param name="destLeft">目标数组的开始位置</param>
        /// <param name="srcLeft">源数组的开始位置</param>
        /// <param name="size">复制的元素个数</param>
        private void Copy(int[] dest, int[] src, int destLeft, int srcLeft, int size)//将src赋值到dest
        {
            // i walks the source while destLeft moves forward in step with it; in the merge
            // example, srcLeft 3, size 1 and destLeft 3 write b[3] = a[3].
            for (int i = srcLeft; i < srcLeft + size; i++)
            {
                // While the flag is on, src is a and i is an element position, so circling index i
                // marks the drawn element being copied. During the copy from b back into a the
                // flag is off, because i would then be a position in b.
                if (this.CopyInMerge)
                {
                    SetShowCircleIndex(-1);//隐藏所有的圈圈显示
                    SetShowCircleIndex(i);//显示圈圈
                    PauseSorting();//模拟运行过程
                    MergeDataList.Add(src[i]);//添加到归并列表
                    MergeDataMsg += src[i] + "  ";//添加到proc代码块
                    SetShowMsg(MergeDataMsg);
                    PauseSorting();//模拟运行过程
                }
                dest[destLeft++] = src[i];
            }
        }

        /// <summary>
        /// 设置proc信息显示
        /// </summary>
        /// <param name="msg">显示消息</param>
        private void SetShowMsg(string msg)
        {
            // Invoke runs the delegate on the UI thread and blocks the worker until it finishes,
            // so messages appear in the order the steps happen.
            this.Invoke(
                    new Action(
                        () =>
                        {
                            // A message that arrives after the worker has been aborted is dropped
                            // instead of added to the list.
                            if (thread.ThreadState == ThreadState.Aborted)//如果线程被停止或干掉那么就不再显示了
                            {
                                return;
                            }

                            // ProcCount numbers the lines from 0; clear sets it back to zero.
                            listBoxProc.Items.Add((ProcCount++) + ": " + msg + "\n");
                            // Selecting the last item scrolls the list to the newest line.
                            listBoxProc.SelectedIndex = listBoxProc.Items.Count - 1;
                        }));
            // Every message is therefore also a step that the user has to advance past.
            PauseSorting();
        }

        /// <summary>
        /// 高亮显示单行代码(1,2,3...)
        /// </summary>
        /// <param name="index">要高亮显示的代码行的行索引</param>
        private void HighLightShowSingleLineCode(int index)
        {
            // Invoke waits until the UI thread has run the delegate, so each call is a round trip
            // from the worker to the UI thread; it does not wait for the user.
            this.Invoke(
                    new Action(
                        () =>
                        {
                        }));
        }

        /// <summary>
        /// 获得listBox绘制方法
        /// </summary>
        /// <param name="sender">listBoxCode</param>
        /// <param name="e">绘制参数</param>
        private void listBoxCode_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The list uses OwnerDrawFixed, so this handler draws every code line, passing -1 and
            // MainForm.KeyWordList to CodeShowHelper.drawingSingleLineCode.
            CodeShowHelper.drawingSingleLineCode(sender as ListBox, e, -1, MainForm.KeyWordList);
        }

        /// <summary>
        /// 暂停排序
        /// </summary>
        private void PauseSorting()
        {
            // The panel is redrawn before waiting, so it shows the state the current step
            // produced.
            DrawingAllData();
            // After buttonStepOver_Click sets isStepOver, pauses no longer wait but the panel is
            // still redrawn at each step; clear sets the flag back to false.
            if (!this.isStepOver)
            {
                // Reset comes before WaitOne so a leftover signal cannot let the worker run past
                // this pause; it always blocks until the next Set.
                manualResetEvent.Reset();
                manualResetEvent.WaitOne();
            }
        }

        /// <summary>
        /// 全速运行
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonStepOver_Click(object sender, EventArgs e)
        {
            // Full speed only works while sorting. Calling buttonNextStep_Click releases the pause
            // the worker is blocked in now, and the flag stops later pauses from blocking.
            if (isSorting)
            {
                this.isStepOver = true;
                this.buttonNextStep_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// 清空显示帮助器
        /// </summary>
        private void ClearDataShowHelper()
        {
            // A single -1 is the hide-all form of both setters.
            SetShowSquareIndex(-1);
            SetShowCircleIndex(-1);
        }

        /// <summary>
        /// 初始化所有要显示的数据
        /// </summary>
        private void InitAllDataShow()
        {
            //每个元素之间的间隔
            int defaultX = labelStartLocationHelper.Location.X;
            // Element centres start at the empty helper label's position and move right by 40 px
            // each; 12 elements put the last centre at X = 58 + 11 × 40 = 498, inside the 629 px
            // wide panel.
            int defaultY = labelStartLocationHelper.Location.Y;
            for (int i = 0; i < dataArray.Length; i++)
            {
                DataShowHelper helper
                    = new DataShowHelper(
                        new Point(defaultX, defaultY), false, false, false, false);
                // Helpers are added to the existing list; clear empties it, so a run after stop
                // starts from an empty list.
                dataShowHelperList.Add(helper);
                defaultX += 40;
            }
        }

        /// <summary>
        /// 绘制面板
        /// </summary>
        private void DrawingAllData()
        {
            // Refresh must run on the UI thread; Invoke also makes the worker wait until painting
            // is done before it goes on.
            this.Invoke(
                new Action(
                    () =>
                    {
                        panel.Refresh();
                    }));
        }

        /// <summary>
        /// 数据面板事件-绘图
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            // Everything is drawn into an off-screen bitmap the size of the panel and copied to
            // the screen with one DrawImage call.
            Bitmap bitmap = new Bitmap(panel.Size.Width, panel.Size.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.White);
            //画数组
            int tmpIndex = 0;
            foreach (DataShowHelper e1 in dataShowHelperList)
            {
                //一个圆中内接正方形的长度计算
                double tmpValue = Math.Sqrt(2) * e1.CircleRadius;
                int circleSideLen = Convert.ToInt32(tmpValue);
                int circleSideLenHalf = Convert.ToInt32(tmpValue / 2);
                //获得center位置
                Point tmpLocation = e1.CenterLocation;
                //正方形
                if (e1.isShowSquare)
                {
                    Rectangle recSquare =
                        new Rectangle(tmpLocation.X - circleSideLenHalf, tmpLocation.Y - circleSideLenHalf, circleSideLen, circleSideLen);
                    graphics.DrawRectangle(new Pen(e1.SquareColor), recSquare);
                }
                //圈圈
                if (e1.isShowCircle)
                {
                    // The circle uses the same 33 px box as the square, so its diameter is 33
                    // rather than 2 × CircleRadius.
                    Rectangle recCircle =
                        new Rectangle(tmpLocation.X - circleSideLenHalf, tmpLocation.Y - circleSideLenHalf, circleSideLen, circleSideLen);
                    graphics.DrawEllipse(new Pen(e1.CircleColor), recCircle);
                }
                //箭头
                if (e1.isShowArrowHead)
                {
                    // The arrow starts CircleRadius below the centre and its shaft runs 25 px
                    // down; two 10 px strokes from its top end form a head pointing up at the
                    // element.
                    Point endPoint = new Point(tmpLocation.X, tmpLocation.Y + e1.CircleRadius);
                    graphics.DrawLine(new Pen(e1.ArrowHeadColor), endPoint, new Point(endPoint.X, endPoint.Y + 25));
                    graphics.DrawLine(new Pen(e1.ArrowHeadColor), endPoint, new Point(endPoint.X - 10, endPoint.Y + 10));
                    graphics.DrawLine(new Pen(e1.ArrowHeadColor), endPoint, new Point(endPoint.X + 10, endPoint.Y + 10));
                }
                //下划线
                if (e1.isShowUnderLine)
                {
                    Point startPoint = new Point(tmpLocation.X - circleSideLenHalf, tmpLocation.Y + circleSideLenHalf);
                    Point endPoint = new Point(tmpLocation.X + circleSideLenHalf, tmpLocation.Y + circleSideLenHalf);
                    graphics.DrawLine(new Pen(e1.UnderLineColor), startPoint, endPoint);
                }
                //绘制序号
                graphics.DrawString(tmpIndex.ToString(), new Font("Verdana", 16), new SolidBrush(Color.Red),
                    tmpLocation.X - circleSideLenHalf, tmpLocation.Y + circleSideLenHalf + 35);
                //绘制数字
                graphics.DrawString(dataArray[tmpIndex++].ToString(), new Font("Verdana", 16), new SolidBrush(Color.Red),
                    tmpLocation.X - circleSideLenHalf, tmpLocation.Y - circleSideLenHalf);
            }
            //绘制下划线
            lock (underLineHelperList)
            for (int i = 0; i < underLineHelperList.Count; i++)
            {
                // Bars are drawn after all elements so they lie on top; holding the lock stops the
                // worker from changing the list during the loop.
                UnderLineHelper uh = underLineHelperList[i];
                graphics.DrawLine(new Pen(uh.UnderLineColor), uh.StartLocation, uh.EndLocation);
            }

            e.Graphics.DrawImage(bitmap, 0, 0);
            graphics.Dispose();
            bitmap.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// 设置要显示的圆
        /// </summary>
        /// <param name="index"></param>
        private void SetShowCircleIndex(params int[] index)
        {
            // A single -1 hides every circle. Any other list circles exactly the indices given and
            // hides the rest, and indices outside 0..Count-1 match nothing; SetShowCircleIndex(2)
            // circles element 2 only.
            if (index.Length == 1 && index[0] == -1)//隐藏所有圆圈
            {
                foreach (DataShowHelper e in dataShowHelperList)
                    e.isShowCircle = false;
                return;
            }
            for (int i = 0; i < dataShowHelperList.Count; i++)
            {
                bool isShowCircle = false;
                foreach (int e in index)
                    if (e == i)
                        isShowCircle = true;
                dataShowHelperList[i].isShowCircle = isShowCircle;
            }
        }

        /// <summary>
        /// 设置要是显示的正方形
        /// </summary>
        /// <param name="index">正方形索引</param>
        private void SetShowSquareIndex(params int[] index)
        {
            // Same rules as for circles: a single -1 hides all squares, otherwise exactly the
            // listed indices show a square.
            if (index.Length == 1 && index[0] == -1)//隐藏所有正方形
            {
                foreach (DataShowHelper e in dataShowHelperList)
                    e.isShowSquare = false;
                return;
            }
            for (int i = 0; i < dataShowHelperList.Count; i++)
            {
                bool isShowSquare = false;
                foreach (int e in index)
                    if (e == i)
                        isShowSquare = true;
                dataShowHelperList[i].isShowSquare = isShowSquare;
            }
        }

        /// <summary>
        /// 设置要是显示的箭头头部
        /// </summary>
        /// <param name="index">箭头头部索引</param>
        private void SetShowArrowHeadIndex(params int[] index)
        {
            // Hide-all with a single -1, show-all with a single 999; a 999 or -1 mixed with other
            // indices is treated as an ordinary index and matches no element.
            if (index.Length == 1 && index[0] == -1)//隐藏所有箭头
            {
                foreach (DataShowHelper e in dataShowHelperList)
                    e.isShowArrowHead = false;
                return;
            }
            else if (index.Length == 1 && index[0] == 999)//显示所有的箭头
            {
                foreach (DataShowHelper e in dataShowHelperList)
                    e.isShowArrowHead = true;
                return;
            }
            for (int i = 0; i < dataShowHelperList.Count; i++)
            {
                bool isShowArrowHead = false;
                foreach (int e in index)
                    if (e == i)
                        isShowArrowHead = true;
                dataShowHelperList[i].isShowArrowHead = isShowArrowHead;
            }
        }


        /// <summary>
        /// 停止遍历
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Abort, including when no sort was ever started and thread is
                // null, is ignored so that clear always runs.
                thread.Abort();
            }
            catch (Exception)
            {
            }

            clear();
        }

        /// <summary>
        /// 清空所有状态
        /// </summary>
        private void clear()
        {
            this.isStepOver = false;
            isGetData = false;
            isSorting = false;
            // dataArray is nulled and the helper list emptied before the Refresh below;
            // panel_Paint indexes dataArray once per helper, so with an empty list it does not
            // touch the array.
            dataArray = null;
            dataShowHelperList.Clear();
            this.underLineHelperList.Clear();
            UnderLineYAdder = 0;
            this.textBoxSum.Enabled = true;
            this.listBoxProc.Items.Clear();
            this.ProcCount = 0;
            this.panel.Refresh();
            this.textBoxSum.Text = "";
            this.dataGridView.CancelEdit();//Mono的表格在单元格编辑时不能清除列
            this.dataGridView.Columns.Clear();
            this.dataGridView.Rows.Clear();
            GC.Collect();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void RecAndDivConMergeSort_Load(object sender, EventArgs e)
        {
            //激活文本框
            this.ActiveControl = this.textBoxSum;
            //设置滑动控制条
            ScrollBetweenIntroAndCodeHelper scrollBetweenIntroAndCodeHelper
                = new ScrollBetweenIntroAndCodeHelper(this.richTextBoxAlgIntro, panelScroll, listBoxCode,
                    this.richTextBoxAlgIntro.Location.Y, this.listBoxCode.Location.Y + this.listBoxCode.Size.Height - 20);

            //给主窗口赋值点击右键显示放大框
            ShowModuleMagnifierFormHelper showMagnifierFormHelper
                = new ShowModuleMagnifierFormHelper(new Control[]
                {
                    this.richTextBoxAlgIntro,
                    this.listBoxCode,
                    this.listBoxProc,
                    this.dataGridView,
                    this.panel,
                });
            // Closing the window first closes any magnifier windows the helper opened, then stops
            // the worker and clears state the same way the stop button does.
            this.FormClosing += 
                (x, y) =>
                    {
                        showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                        this.buttonStop_Click(this, new EventArgs());
                    };
        }

        /// <summary>
        /// 用来描述合并排序不同阶段显示的不同状态
        /// </summary>
        private class DataShowHelper
        {
            /// <summary>
            /// 试图中心显示的位置
            /// </summary>
            public Point CenterLocation;
            /// <summary>
            /// 指定圆圈显示的半径
            /// </summary>
            public int CircleRadius = 23;
            /// <summary>
            /// 是否显示Circle
            /// </summary>
            public bool isShowCircle = false;
            /// <summary>
            /// 是否显示Square
            /// </summary>
            public bool isShowSquare = false;
            /// <summary>
            /// 是否显示ArrowHead
            /// </summary>
            public bool isShowArrowHead = false;
            /// <summary>
            /// 是否显示underLine
            /// </summary>
            public bool isShowUnderLine = false;
            /// <summary>
            /// Color
            /// </summary>
            public Color CircleColor = Color.Olive;
            /// <summary>
            /// SquareColor
            /// </summary>
            public Color SquareColor = Color.Blue;
            /// <summary>
            /// ArrowHeadColor
            /// </summary>
            public Color ArrowHeadColor = Color.Green;
            /// <summary>
            /// UnderLine Color
            /// </summary>
            public Color UnderLineColor = Color.Blue;

            /// <summary>
            /// 用来描述合并排序不同阶段显示的不同状态
            /// </summary>
            public DataShowHelper(
                Point CenterLocation,
                bool isShowCircle,
                bool isShowSquare,
                bool isShowArrowHead,
                bool isShowUnderLine)
            {
                // Radius and colours keep their defaults; only the position and the four display
                // flags come from the caller, and InitAllDataShow passes false for all four.
                this.CenterLocation = CenterLocation;
                this.isShowCircle = isShowCircle;
                this.isShowSquare = isShowSquare;
                this.isShowArrowHead = isShowArrowHead;
                this.isShowUnderLine = isShowUnderLine;
            }
        }

        /// <summary>
        /// 下划线帮助类
        /// </summary>
        private class UnderLineHelper
        {
            /// <summary>
            /// 下划线起点位置
            /// </summary>
            public Point StartLocation;
            /// <summary>
            /// 下划线结束位置
            /// </summary>
            public Point EndLocation;
            /// <summary>
            /// 下划线颜色
            /// </summary>
            public Color UnderLineColor = Color.Black;

            /// <summary>
            /// 下划线帮助类构造
            /// </summary>
            /// <param name="StartLocation">起点位置</param>
            /// <param name="EndLocation">结束位置</param>
            public UnderLineHelper(Point StartLocation, Point EndLocation)
            {
                // Both points are panel pixel positions that MergeSort computes from element
                // centres; panel_Paint draws a straight segment between them.
                this.StartLocation = StartLocation;
                this.EndLocation = EndLocation;
            }
        }
    }
}
