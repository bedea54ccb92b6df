/*
 * Runs a step-by-step, queue-based branch-and-bound search for the loading problem on a worker
 * thread while the form shows each step. The data button fills a one-row grid with random
 * container weights. Start reads back the edited weights and builds a binary tree of every
 * load/no-load choice for drawing, then runs MaxLoading on a new thread. Every worker-side helper
 * (UpdateData, SetShowProcMsg, SetDrawingArrowHeadNode, HighLightShowSingleLineCode) pushes its UI
 * change through Invoke and then blocks in PauseAndNextStep until the next-step button signals the
 * ManualResetEvent, unless full-speed mode is on. Stop aborts the thread and resets everything
 * through Clear.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AlgSimulation
{
    public partial class BranchAndBoundLoadingProb : Form
    {
        /// <summary>
        /// Set by the data button and checked by it to refuse a second generation; Start clears it
        /// and sets it again only after every grid weight passes validation.
        /// </summary>
        private bool isGetContainerData = false;       //标识是否获取了集装箱数据
        /// <summary>
        /// Guards Start against launching a second worker and enables the full-speed button; only
        /// Clear sets it back to false.
        /// </summary>
        private bool isRunning = false;                   //是否线程正在运行

        /// <summary>
        /// Kept between 1 and 4 by the data button.
        /// </summary>
        private int ContainerNum = 0;                                   //集装箱的个数
        /// <summary>
        /// One-based: w[1..ContainerNum] match grid columns 1..ContainerNum, and w[0] is never used
        /// by the search.
        /// </summary>
        private int[] w = null;                                                //集装箱的重量
        /// <summary>
        /// Read from the capacity box in Start and accepted only in the range 1..100.
        /// </summary>
        private int c = -1;                                                       //第一艘轮船的载重量

        /// <summary>
        /// Built by MakeTree in Start, read by panel_Paint and by MaxLoading for display nodes;
        /// null means the panel draws only a white background.
        /// </summary>
        private BST<Node> Tree = null;
        private Thread thread = null;                                     //算法线程
        /// <summary>
        /// Starts unsignalled; the worker waits on it in PauseAndNextStep and the next-step button
        /// sets it.
        /// </summary>
        private ManualResetEvent manualResetEvent = new ManualResetEvent(false);        //用来通知线程继续  
        /// <summary>
        /// Advanced once per created node and wrapped from 'Z' to 'a'; four containers give
        /// 1+2+4+8+16 = 31 nodes, i.e. A..Z then a..e.
        /// </summary>
        private char BaseNameChar = 'A';                                         //构建左右子树要用的结点名字 A～Z + a~z
        /// <summary>
        /// Mirrors the int queue inside MaxLoading with the matching tree nodes; a Node whose Ew is
        /// -999 stands for the level-end marker -1.
        /// </summary>
        private Queue<Node> PrintMsgQueue = null;           //队列

        /// <summary>
        /// Row that listBoxCode_DrawItem paints as highlighted; -1 selects no row.
        /// </summary>
        private int SelectedCodeIndex = -1;                                   //算法代码被选中行的索引
        /// <summary>
        /// Prefix number of each message in listBoxProc; reset to 0 by Start.
        /// </summary>
        private int ProcCount = 0;                                                 //过程信息的编号

        /// <summary>
        /// When true, PauseAndNextStep returns at once, so the worker runs to the end without
        /// waiting.
        /// </summary>
        private bool isStepOver = false;                                          //标识是否全速运行

        /// <summary>
        /// Node handed to the tree drawing as the one carrying the arrow; written on the worker
        /// thread before each repaint.
        /// </summary>
        private Node DrawingArrowHeadNode = null;                  //指定颜色的结点
        /// <summary>
        /// Tree node holding a one-character name, the load weight Ew reached at that node, and
        /// drawing data; CompareTo orders nodes by name character only.
        /// </summary>
        public class Node : IComparable   				         //树结点类
        {
            public char name;                                               //结点名称
            public int Ew = 0;                                                  //扩展节点载重量
            public Point CenterLocation;                                 //树结点中心位置
            public int CircleRadius = 15;                                    //树结点半径
            public Color NameColor = Color.Blue;               //字母结点颜色
            public Color CircleColor = Color.Blue;             //结点圆颜色
            public Node(char name, Point CenterLocation)
            {
                this.name = name;
                this.CenterLocation = CenterLocation;
            }
            /// <summary>
            /// Constructor used when building the search tree: name plus load weight, with no
            /// position.
            /// </summary>
            public Node(char name, int Ew)
            {
                this.name = name;
                this.Ew = Ew;
            }
            /// <summary>
            /// A null or non-Node argument makes the cast yield null, so reading .name throws; the
            /// catch turns that into a plain Exception with its own message.
            /// </summary>
            public int CompareTo(Object obj)
            {
                try
                {
                    return this.name.CompareTo((obj as Node).name);
                }
                catch
                {
                    throw new Exception("不是Node类型");
                }
            }
            public override string ToString()
            {
                return this.name.ToString();
            }
        }



        public BranchAndBoundLoadingProb()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 人工获取集装箱数据
        /// </summary>
        private void buttonGetContainerData_Click(object sender, EventArgs e)
        {
            // A second click is refused until Start or Clear clears the flag.
            if (isGetContainerData)
            {
                MessageBox.Show("亲!已经获取集装箱数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // int.Parse throws on empty or non-numeric text; the error is logged and the user
                // is asked again.
                ContainerNum = int.Parse(textBoxContainerNum.Text);
            }
            catch (Exception ex)
            {
                LogRecordHelper.WriteLog("获取集装箱数据出错：" + ex.Message);
                MessageBox.Show("亲!请填写正确的个数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (ContainerNum < 1)
            {
                MessageBox.Show("亲!个数太少!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (ContainerNum > 4)
            {
                MessageBox.Show("亲!个数太多!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Length ContainerNum+1 so indexes line up with grid columns; e.g. 3 containers give
            // w[0..3] with w[0] left at 0.
            w = new int[ContainerNum + 1];
            Random rand = new Random();
            int columnIndex = -1;
            // Editing is cancelled before the columns are removed, for the same reason given in
            // Clear.
            dataGridViewContainer.CancelEdit();
            dataGridViewContainer.Columns.Clear();//从空表格开始
            // Column 0 is the caption column; columns 1..ContainerNum hold one container each.
            for (int i = 0; i <= ContainerNum; i++)
            {

                if (i != 0)
                {
                    // Random.Next(1, 6) has an exclusive upper bound, so each weight is 1 to 5.
                    w[i] = rand.Next(1, 6);
                    columnIndex = dataGridViewContainer.Columns.Add("Column" + i, i.ToString());
                    // Columns stay editable so the user can change weights; Start re-reads them
                    // from the grid.
                    dataGridViewContainer.Columns[columnIndex].ReadOnly = false;
                    dataGridViewContainer.Columns[columnIndex].Width = 30;
                    dataGridViewContainer.Columns[columnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                else
                {
                    columnIndex = dataGridViewContainer.Columns.Add("Column" + i, "序号");
                    dataGridViewContainer.Columns[columnIndex].ReadOnly = false;
                    dataGridViewContainer.Columns[columnIndex].Width = 50;
                    dataGridViewContainer.Columns[columnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            dataGridViewContainer.AllowUserToResizeColumns = false;
            dataGridViewContainer.AllowUserToResizeRows = false;
            //是否允许调整列标头的大小
            int RowIndex = dataGridViewContainer.Rows.Add();
            // Fills the single row: cell 0 holds the caption, cells 1..n the weights.
            for (int j = 0; j <= ContainerNum; j++)
            {
                if (j == 0)
                    dataGridViewContainer[j, RowIndex].Value = "重量";
                else
                    dataGridViewContainer[j, RowIndex].Value = w[j];
            }
            isGetContainerData = true;

        }

        /// <summary>
        /// 构建二叉树
        /// </summary>
        /// <param name="w"></param>
        /// <returns></returns>
        public BST<Node> MakeTree(int[] w)
        {
            // Root gets the current BaseNameChar and load 0, the empty load before any container
            // is decided; Start resets BaseNameChar to 'A' first so the root is always A.
            BST<Node> t = new BST<Node>();
            t.Insert(new Node(BaseNameChar++, 0));
            if (BaseNameChar == ('Z' + 1))
                BaseNameChar = 'a';
            MakeTreeAux(t, w, 1);
            return t;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Only one worker thread may run at a time.
            if (isRunning)
            {
                MessageBox.Show("亲!已经开始运行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Cleared first so it ends up true only when every grid weight parses and lies in
            // range; any early return leaves it false, which lets the data button build a new
            // table.
            isGetContainerData = false;
            try
            {
                // No columns means no table has been generated since start-up or the last Clear.
                if (dataGridViewContainer.Columns.Count == 0)
                {
                    MessageBox.Show("亲，请先获取集装箱数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int weight = 0;
                for (int i = 1; i <= ContainerNum; i++)
                {
                    // Reads the user-edited cells of row 0; a null cell value or non-number text
                    // falls through to the catch, and weights are accepted only from 1 to 99.
                    weight = int.Parse(dataGridViewContainer[i, 0].Value.ToString());
                    if (weight < 1 || weight >= 100)
                    {
                        MessageBox.Show("亲，重量过大或过小", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    this.w[i] = weight;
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
            // Resets node naming so each run labels the tree from A again.
            BaseNameChar = 'A';
            this.Tree = MakeTree(w);
            isGetContainerData = true;
            //画二叉树
            panel.Refresh();
            try
            {
                // The new tree is already drawn at this point, so an invalid capacity returns
                // without starting the search but leaves the tree shown.
                c = int.Parse(this.textBoxFirstSteamerLoadWeight.Text);
            }
            catch (Exception ex)
            {
                LogRecordHelper.WriteLog("获取第一艘轮船载重量出错:" + ex.Message);
                MessageBox.Show("亲!输入正确的载重量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (c < 1)
            {
                MessageBox.Show("亲!载重量过小!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (c > 100)
            {
                MessageBox.Show("亲!载重量过大!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int result = -1;
            bool[] x = new bool[ContainerNum + 1];
            // The worker runs the whole search; its pauses come from the helper calls inside
            // MaxLoading, and the result is posted as a final message.
            thread = new Thread(delegate()
            {
                result = MaxLoading(w, c, ContainerNum);
                SetShowProcMsg("搜索结束,result=" + result);
            });
            thread.Start();
            ProcCount = 0;
            // Set after starting the worker so the full-speed button can take effect while the
            // search runs.
            isRunning = true;
        }


        /// <summary>
        /// 构建排序二叉树
        /// </summary>
        /// <param name="parentTree"></param>
        /// <param name="w"></param>
        /// <param name="index"></param>
        public void MakeTreeAux(BST<Node> parentTree, int[] w, int index)
        {

            // Builds the full decision tree breadth first, using the same level-marker scheme as
            // the search. A tree whose node Ew is -999 marks the end of a level; each real node
            // gets a left child with Ew + w[index] (container loaded) and a right child with Ew
            // (not loaded). When the marker comes up, index moves to the next container and a new
            // marker is queued. Example w = {0,3,2}: A(0) gives B(3), C(0); then B gives D(5),
            // E(3) and C gives F(2), G(0); index then reaches 3 and the loop ends.
            Queue<BST<Node>> Q = new Queue<BST<Node>>();
            Q.Enqueue(parentTree);
            BST<Node> t = new BST<Node>();
            t.Insert(new Node(' ', -999));      //A~Z，a~z 同层结点结尾标识
            Q.Enqueue(t);
            while (true)
            {
                // Checked at the top of each pass, so the build stops right after the marker that
                // closes the last level.
                if (index >= w.Length)
                    break;
                BST<Node> tmpTree = Q.Dequeue();
                if (tmpTree.BranchAndBoundLoadingProbNodeEw != -999) //不是同层的标志,则继续构建子树
                {
                    BST<Node> leftTree = new BST<Node>();
                    leftTree.Insert(new Node(BaseNameChar++, tmpTree.BranchAndBoundLoadingProbNodeEw + w[index])); //左结点载重量：相对于问题的状态x[1,n],xi=1
                    if (BaseNameChar == ('Z' + 1))
                        BaseNameChar = 'a';
                    BST<Node> rightTree = new BST<Node>();
                    rightTree.Insert(new Node(BaseNameChar++, tmpTree.BranchAndBoundLoadingProbNodeEw));   //右结点载重量：相对于问题的状态x[1,n],xi=0
                    if (BaseNameChar == ('Z' + 1))
                        BaseNameChar = 'a';
                    tmpTree.AddChildTree(leftTree, rightTree);
                    Q.Enqueue(leftTree);        
                    Q.Enqueue(rightTree);
                }
                else  //同层结点结尾标志 处理
                {
                    index++;
                    t = new BST<Node>();
                    t.Insert(new Node(' ', -999));
                    Q.Enqueue(t);
                }
            }
        }

        /// <summary>
        /// 获取打印信息队列字符串表示形式
        /// </summary>
        /// <returns></returns>
        private string getPrintMsgQueueString()
        {
            // Renders the display queue front to back: markers as -1, nodes by name, null or
            // blank-named entries as a space; e.g. marker, B, C gives "[ -1,B,C ]".
            List<Node> list = PrintMsgQueue.ToList();
            string res = "[ ";
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] != null)
                {
                    if (list[i].Ew == -999)
                        res += "-1";
                    else if (list[i].name != ' ')
                        res = res + list[i].name;
                    else
                        res += " ";
                }
                else
                    res += " ";
                if (i != list.Count - 1)
                    res += ",";
            }
            res += " ]";
            return res;
        }


        /// <summary>
        /// 获取实际结点名称
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private string getNodeName(Node node)
        {
            // Returns an empty string for null and "-1" for a marker node, otherwise the node's
            // name.
            string res = "";
            if (node != null)
            {
                res += node.Ew == -999 ? "-1" : node.name.ToString();
            }
            return res;
        }

        /// <summary>
        /// 最大装载问题(队列式)
        /// </summary>
        /// <param name="w">集装箱重量</param>
        /// <param name="c">第一艘轮船载重量</param>
        /// <param name="n">集装箱个数</param>
        private int MaxLoading(int[] w, int c, int n)
        {
            //初始化
            Queue<int> Q = new Queue<int>();    //活结点队列
            // Q drives the search with load weights; PrintMsgQueue holds the matching tree nodes
            // for messages and drawing, so every enqueue and dequeue on one is paired with the
            // other to keep them aligned.
            PrintMsgQueue = new Queue<Node>();
            Q.Enqueue(-1);    //同层结点结尾标志
            PrintMsgQueue.Enqueue(new Node(' ', -999));   //打印信息队列
            // root tracks the current expansion node in the drawn tree, starting at the tree's
            // root.
            Node root = Tree.BranchAndBoundLoadingProbNode;   
            SetDrawingArrowHeadNode(root);

            int i = 1;    //当前扩展结点所处的层
            int Ew = 0,    //扩展结点对应的载重量
                bestW = 0,    //当前最优载重量
                r = 0;    //剩余集装箱的重量
            // r is the total weight of containers below the current level, so container 1 is left
            // out; e.g. w = {_,3,2,4} gives r = 6.
            for (int j = 2; j <= n; j++)
            {
                r += w[j];
            }
            while (true)
            {
                // Each UpdateData call shows the four values and then pauses for the next step.
                UpdateData(i, Ew, bestW, r);
                //检查左儿子结点
                int wt = Ew + w[i];
                // Looked up with true for the left child and with false for the right; these nodes
                // serve only messages and the arrow, while the search itself uses wt and Ew.
                Node leftChild = Tree.getBranchAndBoundLoadingProbNodeInTree(root, true);
                SetShowProcMsg("检查左儿子结点" + getNodeName(leftChild));
                SetDrawingArrowHeadNode(leftChild);
                if (wt <= c) //可行结点
                {
                    SetShowProcMsg("Ew(A)+w[" + i + "]=" + wt + " <= " + c);
                    // bestW is raised as soon as a feasible left child is seen, not only at a
                    // leaf, so the right-child bound below can prune earlier.
                    if (wt > bestW)
                    {
                        SetShowProcMsg("Ew(A)+w[" + i + "] > bestw=" + bestW + ",更新bestw");
                        bestW = wt;//提前更新bestw
                        UpdateData(i, Ew, bestW, r);
                    }
                    //加入活结点队列   
                    if (i < n)
                    {
                        Q.Enqueue(wt);
                        PrintMsgQueue.Enqueue(leftChild);
                        SetShowProcMsg("将左儿子结点" + getNodeName(leftChild) + "插入队列，队列:" + getPrintMsgQueueString());
                    }
                }
                else
                {
                    SetShowProcMsg("Ew(A)+w[" + i + "]=" + wt + " > " + c + ", 左儿子结点舍弃");
                }
                Node rightChild = Tree.getBranchAndBoundLoadingProbNodeInTree(root, false);
                SetShowProcMsg("检查右儿子结点" 
                    + getNodeName(rightChild) + " Ew + r = " 
                    + (Ew+r).ToString() + ", bestw = " + bestW);
                SetDrawingArrowHeadNode(rightChild);
                // Ew + r is the most any load below the right child can reach; e.g. Ew = 0, r = 6,
                // bestW = 3 gives 6 > 3, so it is queued, while a bound not above bestW drops that
                // subtree.
                if (Ew + r > bestW && i < n)  //可能含最优解,不含最优解的右儿子被剪枝
                {
                    Q.Enqueue(Ew);
                    PrintMsgQueue.Enqueue(rightChild);
                    SetShowProcMsg("将右儿子结点" + getNodeName(rightChild) + "插入队列，队列:" + getPrintMsgQueueString());
                }
                else
                {
                    SetShowProcMsg("右儿子结点不满足条件不插入队列，队列:" + getPrintMsgQueueString());
                }

                try
                {
                    //取下一扩展结点
                    Ew = Q.Dequeue();
                    root = PrintMsgQueue.Dequeue();
                    SetShowProcMsg("取下一扩展结点:" + getNodeName(root) + " 队列:" + getPrintMsgQueueString());
                    SetDrawingArrowHeadNode(root);
                    // A -1 means the current level is exhausted; if no live nodes remain behind
                    // it, bestW is the answer.
                    if (Ew == -1) // 同层结点尾部
                    {
                        if (Q.Count == 0) //同层结点尾部
                        {
                            SetShowProcMsg("队列为空返回");
                            return bestW;
                        }
                        // The marker goes back to the tail so it closes the next level, then the
                        // first real node of that level is taken.
                        Q.Enqueue(-1); //同层结点尾部标志
                        PrintMsgQueue.Enqueue(new Node(' ', -999));
                        SetShowProcMsg("将同层结束标志-1加入队列，队列:" + getPrintMsgQueueString());
                        //取下一扩展结点
                        Ew = Q.Dequeue();
                        root = PrintMsgQueue.Dequeue();
                        SetShowProcMsg("取下一扩展结点:" + getNodeName(root) + " 队列:" + getPrintMsgQueueString());
                        SetDrawingArrowHeadNode(root);
                        i++; //进入下一层
                        SetShowProcMsg("进入下一层 i=" + i);
                        UpdateData(i, Ew, bestW, r);
                        // Keeps r equal to the weight below level i; e.g. with w = {_,3,2,4},
                        // moving from level 1 to 2 takes r from 6 to 4.
                        r -= w[i];
                    }
                }
                catch (Exception) //队列为空
                {
                    // Queue.Dequeue throws InvalidOperationException on an empty queue; that case
                    // also ends the search with bestW.
                    return bestW;
                }
            }
        }


        /// <summary>
        /// Invoke blocks the worker until the UI thread has applied the new values, and the pause
        /// follows only after that.
        /// </summary>
        private void UpdateData(int i, int Ew, int bestw, int r)
        {
            //使用Invoke方法，使主线程对UI构件更新的方式同步执行
            this.Invoke(new Action(() =>
            {
                textBoxCurrentNodeLevel.Text = i.ToString();
                textBoxNodeLoadWeight.Text = Ew.ToString();
                textBoxCurrentBestLoadWeight.Text = bestw.ToString();
                textBoxRemainderContainerWeight.Text = r.ToString();
            }));

            PauseAndNextStep();
        }
        /// <summary>
        /// 高亮显示当前执行的代码行
        /// </summary>
        /// <param name="index">索引</param>
        private void HighLightShowSingleLineCode(int index)
        {
            // Stores the row index and repaints the list so listBoxCode_DrawItem highlights that
            // row, then pauses.
            this.Invoke(new Action(() =>
            {
                SelectedCodeIndex = index;
                listBoxCode.Refresh();
            }));
            PauseAndNextStep();
        }
        //自绘每一个item
        private void listBoxCode_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Painting of each code row is delegated to CodeShowHelper with the highlighted index
            // and the keyword list.
            CodeShowHelper.drawingSingleLineCode(sender as ListBox, e, SelectedCodeIndex, MainForm.KeyWordList);
        }

        //设置整个线程执行过程的提示信息，主要是用来做一个动画，但是装载问题较为简单不用修改UI结点，所以这里显示要做的操作
        private void SetShowProcMsg(string msg)
        {
            //使用Invoke方法，使主线程对UI构件更新的方式同步执行
            this.Invoke(new Action(() =>
            {
                // Messages are added only while the worker's thread state is not Aborted;
                // ProcCount numbers them in order.
                if (thread.ThreadState != ThreadState.Aborted)
                {
                    listBoxProc.Items.Add((ProcCount++) + ": " + msg + "\n");
                    // Selecting the last item keeps the newest message in view.
                    listBoxProc.SelectedIndex = listBoxProc.Items.Count - 1;

                }
            }));
            PauseAndNextStep();
        }

        /// <summary>
        /// 进行下一步
        /// </summary>
        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Releases the worker from WaitOne; its next pause resets the event, so each click
            // advances exactly one pause point.
            manualResetEvent.Set();
        }

        /// <summary>
        /// 暂停当前线程并执行下一步
        /// </summary>
        private void PauseAndNextStep()
        {
            if (!isStepOver)
            {
                // Resetting before waiting stops a Set left over from an earlier click from
                // letting the worker skip this pause.
                manualResetEvent.Reset();       //让当前线程挂起  
                manualResetEvent.WaitOne();    //收到信号才会继续执行新的一步
            }
        }

        /// <summary>
        /// 全速运行：即执行到结束
        /// </summary>
        private void buttonStepOver_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                // The flag is set before the event is signalled, so once released the worker skips
                // every later pause; it has no effect unless a run is active.
                this.isStepOver = true;
                buttonNextStep_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// 停止线程操作
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // thread is null before the first Start; the exception this raises is swallowed,
                // and Clear still runs.
                thread.Abort();       //此挂起的线程结束
            }
            catch (Exception ) { }
            Clear();
        }


        /// <summary>
        /// 清理内存
        /// </summary>
        private void Clear()
        {
            // Returns the form to its pre-data state: flags off, tree and messages removed, grid
            // and text boxes emptied, so the next run starts again with the data button.
            ContainerNum = 0;
            isGetContainerData = false;
            isRunning = false;
            isStepOver = false;
            this.listBoxProc.Items.Clear();
            Tree = null;
            panel.Refresh();
            this.dataGridViewContainer.CancelEdit();//Mono的表格在单元格编辑时不能清除列
            this.dataGridViewContainer.Rows.Clear();
            this.dataGridViewContainer.Columns.Clear();
            this.textBoxContainerNum.Text = "";
            this.textBoxCurrentNodeLevel.Text = "";
            this.textBoxNodeLoadWeight.Text = "";
            this.textBoxFirstSteamerLoadWeight.Text = "";
            this.textBoxCurrentBestLoadWeight.Text = "";
            this.textBoxRemainderContainerWeight.Text = "";
            GC.Collect();
        }


        /// <summary>
        /// 设定具有箭头的结点并且重绘树
        /// </summary>
        /// <param name="node"></param>
        private void SetDrawingArrowHeadNode(Node node)
        {
            // Written on the worker thread; the Invoke-ed Refresh makes panel_Paint read it on the
            // UI thread.
            DrawingArrowHeadNode = node;
            this.Invoke(new Action(() =>
            {
                panel.Refresh();        //重绘树
            }));
            PauseAndNextStep();
        }
        /// <summary>
        /// 绘制树
        /// </summary>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            // Draws into a bitmap the size of the panel, cleared white, then copies it to the
            // screen with one DrawImage call.
            Bitmap bit = new Bitmap(panel.Size.Width, panel.Size.Height);
            Graphics g = Graphics.FromImage(bit);
            g.Clear(Color.White);
            if (Tree != null)
            {
                // The helper label's Location is passed as the anchor point for laying out the
                // tree.
                Tree.DrawingTreeForBranchAndBoundLoadingProb(ref g, this.labelDrawingTreeLocationHelper.Location, DrawingArrowHeadNode);
            }
            e.Graphics.DrawImage(bit, 0, 0);
            g.Dispose();
            bit.Dispose();
            GC.Collect();
        }

        private void BranchAndBoundLoadingProb_Load(object sender, EventArgs e)
        {
            // Focus is put on the count box at load.
            this.ActiveControl = this.textBoxContainerNum;  //设置activeControl属性，以免focus被滚动条获取
            //调整控件滚动
            ScrollBetweenIntroAndCodeHelper scrollHelper = new ScrollBetweenIntroAndCodeHelper(this.richTextBoxAlgIntro, this.panelScroll, this.listBoxCode, this.richTextBoxAlgIntro.Location.Y, this.listBoxCode.Location.Y + this.listBoxCode.Size.Height - 20);

            //添加各个控件放大镜功能
            ShowModuleMagnifierFormHelper showMagnifierFormHelper = new ShowModuleMagnifierFormHelper(this.richTextBoxAlgIntro, this.listBoxCode, this.listBoxProc, this.dataGridViewContainer, this.panelShowData, this.panel);
            //当此form关闭时，也关闭所有打开的放大mf窗体
            this.FormClosing += delegate(object x, FormClosingEventArgs y)
            {
                showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                this.buttonStop_Click(this, new EventArgs());
            };

        }
    }
}
