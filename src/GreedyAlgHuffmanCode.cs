/*
 * Animates Huffman coding in a WinForms window. The user picks 1 to 8 characters, and random
 * frequencies summing to 100 are generated and shown in a grid. A worker thread then builds the
 * tree one weight-ordered merge at a time and writes each character's code into a second grid row.
 * The worker and the UI thread share codeCharList, treeList and treeLocationList. The worker
 * changes these lists and uses Invoke to log messages or repaint the panel, while panel_Paint
 * reads them to draw each partial tree at its matching point. Each logged step blocks the worker
 * on a ManualResetEvent until Next Step is clicked, unless step-over is on; Get Code Table must
 * succeed before Start, and Stop (also run on closing) resets state for a new round.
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
    /// 哈夫曼编码类
    /// </summary>
   public partial class GreedyAlgHuffmanCode : System.Windows.Forms.Form
    {
       
        #region 变量

        /// <summary>
        /// 当前表格是否己获取
        /// </summary>
        private bool isGetCodeTable = false;

       /// <summary>
       /// 是否正在运行
       /// </summary>
       private bool isRunning = false;
        /// <summary>
        /// 编码字符个数 
        /// </summary>
       private int CodeCharNum = 0;
       /// <summary>
       /// 线程
       /// </summary>
       Thread thread = null;
       /// <summary>
       /// 编码字符类链表
       /// </summary>
       private List<CodeChar> codeCharList = new List<CodeChar>();
       /// <summary>
       /// 树节点链表
       /// </summary>
       private List<Tree> treeList = new List<Tree>();
       /// <summary>
       /// 画图坐标点链表
       /// </summary>
       private List<Point> treeLocationList = new List<Point>();

       /// <summary>
       /// 暂停帮助
       /// </summary>
       private ManualResetEvent manualResetEvent = new ManualResetEvent(false);
       /// <summary>
       /// 提示计数
       /// </summary>
       int ProcCount = 0;
       /// <summary>
       /// 跨越计算
       /// </summary>
       bool isStepOver = false;
        #endregion

        #region 构造函数
        public GreedyAlgHuffmanCode()
        {
            InitializeComponent();
            // Centers the window on the screen when it first appears.
            StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion

        #region 内部类

        #region 哈夫曼树类
        /// <summary>
        /// 节点类
        /// </summary>
        public class Node : IComparable
        {
            /// <summary>
            /// Weight of the node: a character's rate for a leaf, or the sum of the two merged
            /// weights for an inner node; CompareTo orders nodes by it.
            /// </summary>
            public int data;
            /// <summary>
            /// Set only for leaves, linking back to the character the leaf encodes.
            /// </summary>
            public CodeChar codeChar = null;
            public Point CenterLocation;
            public bool isLeaf = false; //是否为叶子节点(编码字符)
            public int CircleRadius = 18; // 键的圆圈半径
            public Color DataColor = Color.Red; // Data 数据区颜色
            public Color CircleColor = Color.Blue; // 节点圈圈颜色
            /// <summary>
            /// 构建节点
            /// </summary>
            /// <param name="data">节点值</param> <param name="CenterLocation">中心坐标</param>
            public Node(int data, Point CenterLocation)
            {
                this.data = data;
                this.CenterLocation = CenterLocation;
            }
            /// <summary>
            /// 构建默认构件
            /// </summary>
            /// <param name="data"></param>
            public Node(int data)
            {
                this.data = data;
            }

            /// <summary>
            /// 指定是否为叶子节点
            /// </summary>
            /// <param name="data"></param>
            public Node(int data, bool isLeaf)
            {
                this.data = data;
                this.isLeaf = isLeaf;
            }

            /// <summary>
            /// Constructor used for leaves in doWork, keeping the character so its code can be
            /// reported later.
            /// </summary>
            public Node(int data, bool isLeaf, CodeChar codeChar)
            {
                this.data = data;
                this.isLeaf = isLeaf;
                this.codeChar = codeChar;
            }
            /// <summary>
            /// 实现比较接口
            /// </summary>
            /// <param name="obj"></param>
            /// <returns></returns>
            public int CompareTo(object obj)
            {
                // A non-Node or null argument makes the cast yield null and the member access
                // throw; that error is replaced by a plain Exception with a message.
                try
                {
                    return data.CompareTo((obj as Node).data);
                }
                catch
                {
                    throw new Exception("不是Node类型");
                }
            }

            /// <summary>
            /// 将结果转换为字符串
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                return data.ToString();
            }
        }
        #endregion

        #region 编码字符类
       /// <summary>
       /// 表示哈夫曼编码树编码的字符和编码字符的出现频率
       /// </summary>
        public class CodeChar
        { 
            /// <summary>
            /// 编码字符
            /// </summary>
            public char Char;
            /// <summary>
            /// 编码字符出现的频率
            /// </summary>
            public int Rate;
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="Char"></param>
            /// <param name="Rate"></param>
            public CodeChar(char Char, int Rate)
            {
                this.Char = Char;
                this.Rate = Rate;
            }
        }
        #endregion

        #region 树节点类
       /// <summary>
       /// 树节点类
       /// </summary>
        private class Tree
        {

            
            /// <summary>
            /// 树值 
            /// </summary>
            public int Value;
            /// <summary>
            /// 坐标
            /// </summary>
            public Point Location;
            /// <summary>
            /// 二叉树
            /// </summary>
            public BST<Node> BinTree = null;
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="Value">节点值</param>
            /// <param name="BinTree">二叉树</param>
            /// <param name="Location">坐标</param>
            public Tree(int Value, BST<Node> BinTree, Point Location)
            {
                   this.Value =Value;
                   this.BinTree = BinTree;
                   this.Location = Location;
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="Value"></param>
            /// <param name="BinTree"></param>
            public Tree(int Value, BST<Node> BinTree)
            {
                   // Used by doWork and MergeTwoMinTree, which leave Location unset; drawing
                   // positions come from treeLocationList instead.
                   this.Value =Value;
                   this.BinTree = BinTree;
            }
        }
       #endregion

        #region 字符编码类
       /// <summary>
       /// 不定长编码的字符名及编对应的编码
       /// </summary>
        public class CharString
        {
            /// <summary>
            /// 字符名
            /// </summary>
            public char name=' ';
            /// <summary>
            /// 编码
            /// </summary>
            public string code="";

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="name"></param>
            /// <param name="code"></param>
            public CharString(char name, string code)
            {
                // Instances come from getCodingList; ShowCodeResult uses name to find the grid
                // column and code as the cell text.
                this.name = name;
                this.code = code;
            }

        }
        #endregion

        #endregion

        #region 事件

        /// <summary>
        /// 获取字符编码按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGetCodeTable_Click(object sender, EventArgs e)
        {
           
            // Frequencies can be drawn only once per round; Clear resets this flag.
            if (isGetCodeTable)
            {
                MessageBox.Show("亲，已经获取编码字符", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            try
            {
                // Int32.Parse throws on empty or non-numeric text, which the catch below logs
                // before showing a message.
                this.CodeCharNum = Int32.Parse(this.textBoxCharNum.Text);
                if (this.CodeCharNum < 1)
                {
                    MessageBox.Show("亲，个数不能小于1", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.CodeCharNum > 8)
                {
                    MessageBox.Show("亲，个数太多了", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Locked so the count can't change after the table is built; Clear unlocks it.
                this.textBoxCharNum.Enabled = false;
            }
            catch(Exception ex)
            {
                LogRecordHelper.WriteLog("转换字符编码个数出错:" + ex.Message);
                MessageBox.Show("亲，请填写正确的个数!","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                // 设置 dataGridViewCodeTable 表格

                char charName = 'A';
                this.dataGridViewCodeTable.Rows.Clear();

                Random rand = new Random();
                int totalRate = 0;

                // Rates always sum to exactly 100. With 3 characters, A might get 10 from [1,19],
                // B a value from [1,87] such as 50, and C the remaining 40. The exclusive upper
                // bound 100 - totalRate - (CodeCharNum - i) leaves enough for every later
                // character to get at least 1. With one character, A gets all 100.
                for (int i = 0; i < this.CodeCharNum; i++)
                {
                    if (i == this.CodeCharNum - 1)
                    {
                        int rate = 100 - totalRate;
                        CodeChar codeChar = new CodeChar(charName++, rate);
                        this.codeCharList.Add(codeChar);
                    }
                    else
                    {
                        int rate;
                        if (i == 0)
                        { rate = rand.Next(1, 20); }
                        else
                        {
                            rate = rand.Next(1, 100 - totalRate - (this.CodeCharNum - i));
                        }
                        CodeChar codeChar = new CodeChar(charName++, rate);
                        this.codeCharList.Add(codeChar);
                        totalRate += rate;
                    }
                }

                // Column 0 holds the row labels, and columns 1..Count hold one character each, so
                // the loop runs Count + 1 times; columns aren't cleared here, so Clear must remove
                // them before the next round.
                for (int i = 0; i <= this.codeCharList.Count; i++)
                {
                    if (i == 0)
                    {
                        int index = dataGridViewCodeTable.Columns.Add("Column" + i, "编码");
                        dataGridViewCodeTable.Columns[index].ReadOnly = true;
                        dataGridViewCodeTable.Columns[index].Width = 40;
                        dataGridViewCodeTable.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                        dataGridViewCodeTable.AllowUserToResizeColumns = false;
                        dataGridViewCodeTable.AllowUserToResizeRows = false;
                    }
                    else
                    {
                        int index = dataGridViewCodeTable.Columns.Add("Column" + i, this.codeCharList[i - 1].Char.ToString());
                        dataGridViewCodeTable.Columns[index].ReadOnly = true;
                        dataGridViewCodeTable.Columns[index].Width = 55;
                        dataGridViewCodeTable.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                        dataGridViewCodeTable.AllowUserToResizeColumns = false;
                        dataGridViewCodeTable.AllowUserToResizeRows = false ;
                    }                    
                }
                // 设置出现频率
                int rowIndex = dataGridViewCodeTable.Rows.Add();
                // First row: a label cell, then each character's rate in its own column.
                for (int i = 0; i <= this.codeCharList.Count; i++)
                {
                    if (i == 0)
                    {
                        dataGridViewCodeTable[0, rowIndex].Value = "频率";
                        dataGridViewCodeTable[0, rowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        dataGridViewCodeTable[i, rowIndex].Value = this.codeCharList[i - 1].Rate;
                        dataGridViewCodeTable[i, rowIndex].ReadOnly = true;
                        dataGridViewCodeTable[i, rowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        
                    }
                }
                
                // Set last, so Start is refused unless the whole table was built.
                isGetCodeTable = true;
            }
            catch (Exception ex)
            {
                LogRecordHelper.WriteLog("随机获取字符编码表频率出错:" + ex.Message);
                MessageBox.Show("随机获取字符编码表频率出错!","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }                     
        }
        /// <summary>
        /// 开始事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Start works once per round; only Clear resets isRunning.
            if (isRunning)
            {
                MessageBox.Show("亲，已经开始运行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!isGetCodeTable)
            {
                MessageBox.Show("亲，请先获取字符编码表", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            // The build runs on a worker thread so the UI stays responsive while the worker is
            // blocked between steps; every UI access from the worker goes through Invoke.
            thread = new Thread(() =>
            {
                SetShowProcMsg("开始构造哈夫曼编码!");
                doWork();
                SetShowProcMsg("构造哈夫曼编码完成!");
               
                // Runs after the merge loop has left one tree in treeList.
                ShowCodeResult();
            });
            thread.Start();
            isRunning = true;
        }
        /// <summary>
        /// 执行构造哈夫曼树
        /// </summary>
        private void doWork()
        {
            
            // The hidden label's position is the origin of the first tree, and each later leaf is
            // placed 70 px further right; with the label at (94,33), three leaves sit at x 94, 164
            // and 234.
            int TreeLocationHelperX = this.labelPanelLocationHelper.Location.X;
            int TreeLocationHelperY = this.labelPanelLocationHelper.Location.Y;
            for (int i = 0; i < this.codeCharList.Count; i++)
            {
                int value = this.codeCharList[i].Rate;
                Point location = new Point(TreeLocationHelperX, TreeLocationHelperY);
                this.treeLocationList.Add(location);
                BST<Node> tree = new BST<Node>();
                // Each character starts as its own one-node tree whose weight is its rate.
                Node node = new Node(value, true, codeCharList[i]);
                tree.Insert(node);
                Tree myTree = new Tree(value, tree);
                this.treeList.Add(myTree);
                TreeLocationHelperX += 70;
            }
            // Shows the leaves and waits for the first Next Step before sorting.
            DrawingTree();
            PauseAndNextStep();

            SetShowProcMsg("对字符编码频率排序!");
            // Sorts ascending by weight; the subtraction can't overflow because rates are at most
            // 100.
            this.treeList.Sort((x, y) => x.Value - y.Value);
            SetShowProcMsg("字符编码频率排序完成!");
            MergeTree(); //合并为哈夫曼树                     
        }

        /// <summary>
        /// 循环合并为哈夫曼树
        /// </summary>
        private void MergeTree()
        {
            Tree t1 = null;
            Tree t2 = null;
            // Each pass removes two trees and adds one, so N leaves take N-1 merges and end with a
            // single Huffman tree.
            while (this.treeList.Count > 1)
            {
                SetShowProcMsg("查找权值最小的两棵树并合并");
                // Picks the first tree with the smallest weight.
                t1 =this.treeList[0];
                for(int i=1;i<this.treeList.Count;i++)
                {
                    if (this.treeList[i].Value < t1.Value)
                    {
                        t1 = this.treeList[i];
                    }
                }
                this.treeList.Remove(t1);
                // The list is re-sorted at the end of every pass, so after t1 is removed the front
                // holds the smallest remaining weight.
                t2 = this.treeList[0];  
                for(int i=1;i<this.treeList.Count;i++)
                {
                    if (this.treeList[i].Value < t1.Value)
                    {
                        if (this.treeList[i] != t1)
                        {
                            t2 = this.treeList[i];
                        }                       
                    }
                }
                this.treeList.Remove(t2);
                // Example: weights 10, 40, 50 first merge 10 and 40 into 50, leaving 50 and 50,
                // which then merge into 100.
                Tree mergeTree = MergeTwoMinTree(t1,t2);
                this.treeList.Add(mergeTree);
                SetShowProcMsg("合并完成");

                SetShowProcMsg("重新排序");
                // Re-sorting keeps the next pass's picks and the left-to-right drawing in weight
                // order.
                this.treeList.Sort((x, y) => x.Value - y.Value);               
                this.treeLocationList.Clear();
                int TreeLocationHelperX =this.labelPanelLocationHelper.Location.X;
                int TreeLocationHelperY = this.labelPanelLocationHelper.Location.Y ;
                for (int i=0;i<this.treeList.Count;i++)
                {
                   
                    // Spreads the trees evenly. With panel width 868 and 3 trees, the step is
                    // 868/5 = 173, giving x 267, 440 and 613 from a helper x of 94. One point per
                    // tree keeps treeLocationList index-aligned with treeList for panel_Paint.
                    TreeLocationHelperX += (this.panel.Size.Width / (this.treeList.Count + 2));
                    Point point = new Point(TreeLocationHelperX,TreeLocationHelperY);
                    this.treeLocationList.Add(point);
                }
                
            }

        }
        /// <summary>
        /// 合并两课具有最小权值的树
        /// </summary>
        /// <param name="t1">树1 权值小</param>
        /// <param name="t2">树2 权值大</param>
        /// <returns></returns>
        private Tree MergeTwoMinTree(Tree t1,Tree t2)
        {
            // The parent weight is the sum of its children, e.g. 10 + 40 = 50; the new root is
            // marked non-leaf, so it carries no character.
            int newTreeValue = t1.Value + t2.Value;
            BST<Node> newTreeRoot = new BST<Node>();
            newTreeRoot.Insert(new Node(newTreeValue, false));
            // Passes t1 (the smaller weight) and then t2; MergeTwoTree decides which side each one
            // goes on.
            newTreeRoot.MergeTwoTree(t1.BinTree, t2.BinTree);
            return new Tree(newTreeValue, newTreeRoot);
        }
        /// <summary>
        /// 显示编码结果
        /// </summary>
        private void ShowCodeResult()
        {
              // By now treeList holds exactly one tree; with one character no merge happens, and
              // that single leaf is the tree.
              BST<Node> tree = treeList[0].BinTree;
              List<CharString> list = tree.getCodingList();
              // Grid changes must run on the UI thread, so this work is marshalled with Invoke.
              Invoke(new Action(()=>
                {
                    int index=dataGridViewCodeTable.Rows.Add();
                    for (int i = 0; i <= this.codeCharList.Count; i++)
                    {
                        if (i == 0)
                        {
                            dataGridViewCodeTable[0, index].Value = "编码";
                            dataGridViewCodeTable[0, index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }
                        else
                        {
                            // Cells are first filled with rates; the loop below then overwrites
                            // each cell that has an entry in the coding list with its code.
                            dataGridViewCodeTable[i, index].Value = this.codeCharList[i - 1].Rate;
                            dataGridViewCodeTable[i, index].ReadOnly = true;
                            dataGridViewCodeTable[i, index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                        }
                    }

                    for (int i = 0; i < list.Count;i++ )
                    {
                        // Characters were named consecutively from the first one, so the offset
                        // gives the column: 'C' - 'A' = 2 lands in column 3, after the label
                        // column.
                        int j = list[i].name - this.codeCharList[0].Char;
                        dataGridViewCodeTable[j+1, index].Value = list[i].code;
                    }
                })); 
        }

        /// <summary>
        /// 设置显示提示
        /// </summary>
        /// <param name="msg"></param>
        private void SetShowProcMsg(string msg)
        {
            
            // Invoke blocks until the UI thread has added the line, so messages appear in order.
            Invoke(new Action(()=>{
                if (thread.ThreadState == ThreadState.Aborted)
                { return; }
                // ProcCount numbers the messages, and selecting the last item keeps it in view.
                listBoxProc.Items.Add((ProcCount++) + ": " + msg+"\n");
                listBoxProc.SelectedIndex = listBoxProc.Items.Count - 1;            
            }));
            // Every logged message is also a step boundary: the panel is redrawn and the worker
            // may wait here.
            PauseAndNextStep();
        }
        /// <summary>
        /// 跳过步骤控制,留自执行算法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStepOver_Click(object sender, EventArgs e)
        {
           
            // Ignored before Start; otherwise every later wait is skipped and the current one is
            // released.
            if (isRunning)
            {
                isStepOver = true;
                this.buttonNextStep_Click(this, new EventArgs());
            }            
        }

        /// <summary>
        /// 暂停并等待下一步操作
        /// </summary>
        private void PauseAndNextStep()
        {
            DrawingTree();          

            if (!isStepOver)
            {
                // Reset clears any earlier Set so each wait needs a new click; WaitOne then blocks
                // the worker until Next Step or step-over calls Set.
                manualResetEvent.Reset();
                manualResetEvent.WaitOne();
            }
                       
        }
        /// <summary>
        /// 单步执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Releases the worker waiting in PauseAndNextStep; a click while the worker isn't
            // waiting is cleared by the next Reset.
            manualResetEvent.Set();
        }
        /// <summary>
        /// 刷新丛做,绘制树
        /// </summary>
        private void DrawingTree()
        {
            // Refresh repaints at once, so panel_Paint runs on the UI thread while the worker
            // waits inside Invoke.
            Invoke(new Action(()=>
            {
                this.panel.Refresh();
            }));            
        }
        /// <summary>
        /// 停止按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception here, including a null thread when Start was never pressed, is
                // swallowed so Clear always runs.
                thread.Abort();
            }
            catch
            { }
            Clear();
        }
        #region 辅助方法
        /// <summary>
        /// 清除
        /// </summary>
        private void Clear()
        {
            // Returns the form to its starting state so a new count can be entered, resetting
            // flags, lists, counters, the grid's rows and columns, the log and the drawing.
            this.dataGridViewCodeTable.Rows.Clear();
            this.textBoxCharNum.Text = "";
            this.codeCharList.Clear();
            this.treeList.Clear();
            this.CodeCharNum = 0;
            this.isGetCodeTable = false;
            this.textBoxCharNum.Enabled = true;
            this.panel.Refresh();
            this.dataGridViewCodeTable.Rows.Clear();
            // Columns must go too, because the next Get Code Table adds a fresh set.
            this.dataGridViewCodeTable.Columns.Clear();
            this.isRunning = false;
            this.isGetCodeTable = false;
            isStepOver = false;
            this.ProcCount = 0;
            this.listBoxProc.Items.Clear();
            this.treeLocationList.Clear();
            GC.Collect();
        }
        /// <summary>
        /// 绘制树事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            //绘图使用双缓存,防止闪烁
            Bitmap bitmap = new Bitmap(panel.Size.Width, panel.Size.Height);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);
            // treeList and treeLocationList are read by the same index, so the i-th tree is drawn
            // at the i-th point; both lists are empty before Start, which leaves a white panel.
            for (int i = 0; i < this.treeList.Count; i++)
            {
                BST<Node> tree = this.treeList[i].BinTree;
                tree.DrawingTree2_GreedyAlgHuffmanCode(ref g, this.treeLocationList[i]);
            }
            e.Graphics.DrawImage(bitmap, 0, 0);
            g.Dispose();
            bitmap.Dispose();
            GC.Collect();
        }

        #endregion

        private void GreedyAlgHuffmanCode_Load(object sender, EventArgs e)
        {
          
            // Puts the cursor in the count box when the form opens.
            this.ActiveControl = this.textBoxCharNum;
            ShowModuleMagnifierFormHelper showMagnifierFormHelper =
                new ShowModuleMagnifierFormHelper(new Control[] 
                                                    { 
                                                      this.richTextBoxAlgIntro,this.listBoxProc,this.dataGridViewCodeTable,this.panel
                                                    }
                                                    );
            // On closing, any open magnifier windows are closed and the Stop handler runs to end
            // the worker and reset state.
            this.FormClosing += new FormClosingEventHandler((x,y)=>
                                                               {
                                                                   showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                                                                   this.buttonStop_Click(this, new EventArgs());
                                                               });

        }
        #endregion
    }
}
