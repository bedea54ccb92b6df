/*
 * Animates the dynamic-programming minimum-weight triangulation of a polygon one paused step at a
 * time. Generating places 3 to 8 points around a fixed center. Start builds the t and s grids and
 * launches a worker thread: minWeightTriangulation fills the cost table, then TraceBack walks the
 * split table and records triangles. The worker touches controls only through Invoke, and after
 * each highlighted pseudo-code line, message or cell update it blocks in PauseAndNextStep on a
 * shared ManualResetEvent that the Next Step button signals; Step Over turns those waits off.
 * panel_Paint redraws the polygon and the recorded triangles, and Stop aborts the worker and
 * resets the form's state through Clear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace AlgSimulation
{
    public class DynamicProgCPOT : Form
    {
        private RichTextBox richTextBoxAlgIntro;
        private ListBox listBoxCode;
        private Panel panelInput;
        private Panel panel;
        private DataGridView dataGridViewT;
        private DataGridView dataGridViewS;
        private Panel panelManip;
        private Button buttonGetVertex;
        private TextBox textBoxVertexNum;
        private Label label1;
        private Button buttonStop;
        private Button buttonNextStep;
        private Button buttonStart;
        private Label labelPanelLocationHelper;
        private Label labelCenterLocationHelper;
        private Label label2;
        private Label label3;
        private Button buttonStepOver;
        private ListBox listBoxProc;
        private Label label4;
        /// <summary>
        /// Set once a polygon exists; it blocks a second generation and gates Start. Clear resets
        /// it.
        /// </summary>
        private bool isGetVertex = false;
        /// <summary>
        /// Set after the worker is launched; it blocks a second Start and is the only condition
        /// buttonStepOver_Click checks.
        /// </summary>
        private bool isRunning = false;
        /// <summary>
        /// Holds 3 to 8 after a successful generate and 0 after Clear; panel_Paint draws exactly
        /// this many vertices, so 0 leaves the panel blank.
        /// </summary>
        private int VertexNum = 0;
        /// <summary>
        /// For i &lt;= j in 1..VertexNum-1, t[i,j] is the least total triangle weight for the
        /// sub-polygon v(i-1)..v(j), and s[i,j] is the index k that splits it.
        /// </summary>
        private int[,] t = null;
        private int[,] s = null;
        private List<Point> VertexPointList = new List<Point>();
        private Thread thread = null;
        /// <summary>
        /// Created unsignaled; the worker waits on it and buttonNextStep_Click releases it.
        /// </summary>
        private ManualResetEvent manualResetEvent = new ManualResetEvent(false);
        /// <summary>
        /// Written by the worker in TraceBack and read on the UI thread by panel_Paint.
        /// </summary>
        private List<ThreePoint> TriangulationProcList = new List<ThreePoint>();
        /// <summary>
        /// Index into listBoxCode's pseudo-code lines; the owner-draw handler highlights this row.
        /// </summary>
        private int SelectedCodeIndex = -1;
        /// <summary>
        /// Number prefixed to each process message; buttonStart_Click sets it to 0 and each message
        /// increments it.
        /// </summary>
        private int ProcCount = 0;
        /// <summary>
        /// When true, PauseAndNextStep returns at once, so the worker runs to the end without
        /// waiting.
        /// </summary>
        private bool isStepOver = false;
        /// <summary>
        /// panel_Paint draws the recorded triangles only while this is true; the worker sets it
        /// after the cost table is complete.
        /// </summary>
        private bool isTriangulationProc = false;
        private Panel panelScroll;
        public DynamicProgCPOT()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// Parses the vertex count, rejects bad or out-of-range input with a message, then
        /// generates the polygon and repaints the panel.
        /// </summary>
        private void buttonGetVertex_Click(object sender, EventArgs e)
        {
            if (isGetVertex)
            {
                MessageBox.Show("亲!已经生成多边形!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int vertexNum;
            try
            {
                vertexNum = int.Parse(this.textBoxVertexNum.Text);
            }
            catch (Exception ex)
            {
                LogRecordHelper.WriteLog("获取顶点个数出错数据：" + ex.Message);
                MessageBox.Show("亲!请填写正确的个数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The form accepts 3 to 8 vertices, matching the "(3-8)" hint label. VertexNum is set
            // only once the count is accepted, because panel_Paint draws that many vertices.
            if(vertexNum<3)
            {
                MessageBox.Show("亲!个数太少!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if(vertexNum>8)
            {
                MessageBox.Show("亲!个数太多!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            VertexNum = vertexNum;
            Point panelLocation = new Point(labelPanelLocationHelper.Location.X + 170, labelPanelLocationHelper.Location.Y + 50);
            VertexPointList = GetPolygon(panelLocation, VertexNum);
            isGetVertex = true;
            panel.Refresh();
        }
        /// <summary>
        /// Places VertexNum points at equal angle steps, measured clockwise from straight up: x
        /// uses sin and y uses -cos, because screen y grows downward. Each coordinate draws its own
        /// random radius, so a point can lie off the circle. Example: VertexNum 5 gives 72-degree
        /// steps. For i = 1, sin 72 is about 0.951 and cos 72 is about 0.309. With radius draws 90
        /// and 100, the point is center + (86, -31).
        /// </summary>
        private List<Point> GetPolygon(Point start, int vertexNum)
        {
            List<Point> VertexPointList = new List<Point>();
            int r = 80;//半径
            Point center = labelCenterLocationHelper.Location;
            // Integer division, so for 7 vertices the step is 51 degrees: the last vertex sits at
            // 306 and the closing edge spans a 54-degree gap.
            int angle = 360 / VertexNum;
            Random r1 = new Random();
            for (int i = 0; i < VertexNum; i++)
            {
                double x = Math.Sin((angle * i) / 180d * Math.PI);
                double y = Math.Cos((angle * i) / 180d * Math.PI);

                // Next(0, 30) returns 0 to 29, so the radius ranges from 80 to 109. With the
                // designer center of (154, 120), every point stays inside the 407 x 260 panel.
                int newX = center.X + Convert.ToInt32(x * (r + r1.Next(0, 30)));
                int newY = center.Y + -1 * Convert.ToInt32(y * (r + r1.Next(0, 30)));
                // labelPanelLocationHelper sits at the panel origin, so this offset keeps the
                // points in panel coordinates.
                VertexPointList.Add(new Point(newX + labelPanelLocationHelper.Location.X, newY + labelPanelLocationHelper.Location.Y));
            }
            return VertexPointList;
        }
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (!isGetVertex)
            {
                MessageBox.Show("亲!请先生成多边形!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }    
            if(isRunning)
            {
                MessageBox.Show("亲!已经开始运行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Row 0 becomes a header row and column 0 a narrow label column. As a result, t[i,j]
            // and s[i,j] appear in grid cell [column j, row i].
            for (int i = 0; i <= VertexNum - 1; i++)
            {
                int index = this.dataGridViewT.Columns.Add("Column" + i, i.ToString());
                this.dataGridViewT.Columns[index].ReadOnly = true;
                this.dataGridViewT.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridViewT.AllowUserToResizeColumns = false;
                this.dataGridViewT.AllowUserToResizeRows = false;
                var rindex = 0;
                if (i == 0)
                {
                    rindex = this.dataGridViewT.Rows.Add();
                    this.dataGridViewT.Columns[index].Width = 20;
                }
                else
                    this.dataGridViewT.Columns[index].Width = 50;
                this.dataGridViewT[index, rindex].Value = i.ToString();

                index = this.dataGridViewS.Columns.Add("Column" + i, i.ToString());
                this.dataGridViewS.Columns[index].ReadOnly = true;
                this.dataGridViewS.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridViewS.AllowUserToResizeColumns = false;
                this.dataGridViewS.AllowUserToResizeRows = false;
                rindex = 0;
                if (i == 0)
                {
                    rindex = this.dataGridViewS.Rows.Add();
                    this.dataGridViewS.Columns[index].Width = 20;
                }
                else
                   this.dataGridViewS.Columns[index].Width = 50;
                this.dataGridViewS[index, rindex].Value = i.ToString();
            }
            //添加行标题
            for (int i = 1; i <= VertexNum - 1; i++)
            {
                var rindex = this.dataGridViewT.Rows.Add();
                this.dataGridViewT[0, rindex].Value = i;
                rindex = this.dataGridViewS.Rows.Add();
                this.dataGridViewS[0, rindex].Value = i;
            }
            // The tables use indices 1..VertexNum-1; for 5 vertices, n is 4 and the arrays are 6 x
            // 6.
            this.t = new int[VertexNum + 1, VertexNum + 1];
            this.s = new int[VertexNum + 1, VertexNum + 1];
            // Runs on a separate thread so that the waits in PauseAndNextStep do not freeze the
            // form. Every control update inside goes through Invoke.
            thread = new Thread(new ThreadStart(() =>
            {
                isTriangulationProc = false;
                SetShowProcMsg("开始计算最优剖分");
                minWeightTriangulation(VertexNum - 1, ref t, ref s);
                SetShowProcMsg("计算最优剖分结束!");
                isTriangulationProc = true;

                SetShowProcMsg("开始剖分三角形");
                // The table was filled from index 1, so the whole polygon is t[1][VertexNum - 1].
                TraceBack(1, VertexNum - 1, s);
                SetShowProcMsg("三角形剖分结束!");
            }));
            thread.Start();
            // The worker's first Invoke cannot run until this handler returns, so this reset still
            // happens before the first numbered message.
            ProcCount = 0;
            isRunning = true;
        }
        /// <summary>
        /// With vertices v0..vn, this fills t by increasing chain length r. For each chain it
        /// starts with k = i, where t[i,i] = 0 drops out, and keeps the smallest u over the
        /// remaining k. Example with 4 vertices (n = 3): t[1,2] = w(0,1,2) and t[2,3] = w(1,2,3).
        /// Then t[1,3] is the smaller of t[2,3]+w(0,1,3) and t[1,2]+w(0,2,3), which are the
        /// quadrilateral's two diagonals.
        /// </summary>
        public void minWeightTriangulation(int n, ref int[,] t, ref int[,] s)
        {
            // The indices passed to HighLightShowSingleLineCode are positions in listBoxCode,
            // matching the pseudo-code line being executed; each call is also a pause.
            HighLightShowSingleLineCode(1);
            for (int i = 1; i <= n; i++)
            {
                HighLightShowSingleLineCode(3);
                HighLightShowSingleLineCode(4);
                t[i, i] = 0; //2个顶点的 多边形 
                SetShowProcMsg("i = "+i+",t[" + i + "][" + i + "] = 0");
                // Invoke is synchronous, so the captured loop variable is read before the loop
                // moves on.
                this.Invoke(new Action<object>(value => this.dataGridViewT[i, i].Value = value), 0);
                PauseAndNextStep();
            }
            for (int r = 2; r <= n; r++) // 逐步增加顶点数
            {
                HighLightShowSingleLineCode(5);
                for (int i = 1; i <= n - r + 1; i++)
                { 
                    HighLightShowSingleLineCode(7);
                    HighLightShowSingleLineCode(9);
                    int j = i + r - 1;
                    SetShowProcMsg("r = " + r + ", i = " + i + ", j = " + j);
                    HighLightShowSingleLineCode(10);
                    t[i, j] = t[i + 1, j] + weight(i - 1, i, j);
                    var left = "t[" + i + "][" + j + "] = t[" + (i + 1) + "][" + j + "] + weight(" + (i - 1) + "," +i + "," + j + ")";
                    var right = " = " + t[i + 1, j] + " + " + weight(i - 1, i, j);
                    SetShowProcMsg(left + right+" = "+t[i,j]);
                    // The cell at column j, row i shows t[i,j]; the value is recomputed here
                    // instead of being read from t.
                    this.Invoke(new Action<object>(value => this.dataGridViewT[j, i].Value = value), t[i + 1, j] + weight(i - 1, i, j));
                    PauseAndNextStep();
                    HighLightShowSingleLineCode(11);//s[i][j] = i;
                    SetShowProcMsg("s[" + i + "][" + j + "] = " + i);
                    s[i, j] = i;
                    this.Invoke(new Action<object>(value => this.dataGridViewS[j, i].Value = value), i);
                    PauseAndNextStep();
                    // When r is 2, j = i + 1 and this loop does not run, so the k = i choice
                    // stands.
                    for (int k = i + 1; k < j; k++) //逐步移动顶点k的位置
                    {
                        HighLightShowSingleLineCode(12);
                        SetShowProcMsg("k = " + k);
                        HighLightShowSingleLineCode(14);
                        int u = t[i, k] + t[k + 1, j] + weight(i - 1, k, j);
                        SetShowProcMsg("u = t[" + i + "][" + k + "] + t[" + (k + 1) + "][" + j + "] + weight(" + (i - 1) + "," + k + "," + j + ") = " + u);
                        HighLightShowSingleLineCode(15);
                        // Strictly less, so on a tie the smaller k already stored in s is kept.
                        if (u < t[i, j])
                        {
                            HighLightShowSingleLineCode(17);
                            SetShowProcMsg("u < t[" + i + "][" + j + "] = " + t[i, j] + ",  t[" + i + "][" + j + "] = u = " + u);
                            t[i, j] = u;
                            this.Invoke(new Action<object>(value => this.dataGridViewT[j, i].Value = value), u);
                            PauseAndNextStep();
                            HighLightShowSingleLineCode(18);
                            SetShowProcMsg("s[" + i + "][" + j + "] = " + k);
                            s[i, j] = k;
                            this.Invoke(new Action<object>(value => this.dataGridViewS[j, i].Value = value), k);
                            PauseAndNextStep();                           
                        }
                    }
                }
            }
            // Index 0 is the header comment line, so the highlight moves off the code once the
            // table is finished.
            HighLightShowSingleLineCode(0);
        }
        /// <summary>
        /// The weight is the triangle's perimeter, and the sum is rounded only once. Example:
        /// (0,0), (3,0) and (0,4) give 3 + 4 + 5 = 12.
        /// </summary>
        private int weight(int index1, int index2, int index3)
        {
            Point v1 = VertexPointList[index1];
            Point v2 = VertexPointList[index2];
            Point v3 = VertexPointList[index3];
            double len1 = Math.Sqrt(Math.Pow(v1.X - v2.X, 2) + Math.Pow(v1.Y - v2.Y, 2));
            double len2 = Math.Sqrt(Math.Pow(v1.X - v3.X, 2) + Math.Pow(v1.Y - v3.Y, 2));
            double len3 = Math.Sqrt(Math.Pow(v3.X - v2.X, 2) + Math.Pow(v3.Y - v2.Y, 2));
            return Convert.ToInt32(len3 + len2 + len1);
        }
        /// <summary>
        /// The range i..j stands for the polygon v(i-1)..v(j): records the triangle (i-1, s[i][j],
        /// j), then recurses on the two sides of the split; it stops when the range has a single
        /// index.
        /// </summary>
        private void TraceBack(int i, int j, int[,] s)
        {
            // A single index means a two-vertex range, which contains no triangle.
            if (i == j)
            {
                return;
            }
            SetShowProcMsg(string.Format("与顶点{0}和顶点{1}之间构成三角形的是顶点{2}", i - 1, j, s[i, j]));
            // Example for 4 vertices with s[1,3] = 2: this records (0,2,3), recurses into (1,2) to
            // record (0,1,2), and stops at (3,3).
            TriangulationProcList.Add(new ThreePoint(i - 1, s[i, j], j));
            // isTriangulationProc is already true at this point, so the refresh draws the newly
            // added triangle.
            this.Invoke(new Action(() =>
            {
                panel.Refresh();
            }));
            PauseAndNextStep();
            TraceBack(i, s[i, j], s);
            TraceBack(s[i, j] + 1, j, s);
        }
        /// <summary>
        /// Sets the highlight on the UI thread and repaints the owner-drawn list, then pauses, so
        /// each highlighted line counts as one step.
        /// </summary>
        private void HighLightShowSingleLineCode(int index)
        {
            this.Invoke(new Action(() =>
            {
                SelectedCodeIndex = index;
                listBoxCode.Refresh();
            }));
            PauseAndNextStep();
        }
        /// <summary>
        /// Passes the current highlight index and the shared keyword list to the drawing helper for
        /// each item.
        /// </summary>
        private void listBoxCode_DrawItem(object sender, DrawItemEventArgs e)
        {
            CodeShowHelper.drawingSingleLineCode(sender as ListBox, e, SelectedCodeIndex, MainForm.KeyWordList);
        }
        /// <summary>
        /// Appends the numbered message and selects it, which scrolls the list to the newest entry.
        /// The pause afterwards makes each message a step of its own.
        /// </summary>
        private void SetShowProcMsg(string msg)
        {
            this.Invoke(new Action(() =>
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
            // Releases the worker from its current wait.
            manualResetEvent.Set();
        }
        /// <summary>
        /// Reset runs before every wait, so a click that arrives while the worker is running is
        /// discarded: one click advances at most one pause.
        /// </summary>
        private void PauseAndNextStep()
        {
            if (!isStepOver)
            {
                manualResetEvent.Reset();
                manualResetEvent.WaitOne();
            }
        }
        /// <summary>
        /// Sets the flag before signaling, so the worker resumes from its current wait and skips
        /// all later ones.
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
        /// Any exception from Abort is swallowed, including the one raised when no run has started
        /// and thread is still null, so Clear still runs.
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
            Clear();
        }
        /// <summary>
        /// VertexNum is zeroed before the panel is refreshed, so the repaint draws no vertices from
        /// the emptied list. Index 0 is highlighted again.
        /// </summary>
        private void Clear()
        {
            VertexNum = 0;
            t = null;
            s = null;
            isGetVertex = false;
            isRunning = false;
            isStepOver = false;
            isTriangulationProc = false;
            listBoxProc.Items.Clear();
            VertexPointList.Clear();
            dataGridViewT.Columns.Clear();
            dataGridViewT.Rows.Clear();
            dataGridViewS.Columns.Clear();
            dataGridViewS.Rows.Clear();
            panel.Refresh();
            TriangulationProcList.Clear();
            textBoxVertexNum.Text = "";
            SelectedCodeIndex = 0;
            listBoxCode.Refresh();             
            GC.Collect();
        }
        /// <summary>
        /// Draws onto an off-screen bitmap and then copies it to the panel. Each vertex is a 2 x 2
        /// red dot, and its label shifts by 20 pixels when the vertex is left of or above the
        /// center, which keeps the text outside the polygon.
        /// </summary>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            Bitmap bitmap = new Bitmap(panel.Size.Width, panel.Size.Height);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);

            for (int i = 0; i < VertexNum; i++)
            {
                g.FillRectangle(new SolidBrush(Color.Red), VertexPointList[i].X, VertexPointList[i].Y, 2, 2);
                Point point = VertexPointList[i];
                int tmpx = point.X - labelCenterLocationHelper.Location.X > 0 ? 0 : -20;
                int tmpy = point.Y - labelCenterLocationHelper.Location.Y > 0 ? 0 : -20;
                g.DrawString(("v" + i).PadLeft(3, ' '), new Font("Verdana", 10), new SolidBrush(Color.Red), point.X + tmpx, point.Y + tmpy);
                if (i != 0)
                {
                    g.DrawLine(new Pen(Color.Blue), VertexPointList[i - 1], VertexPointList[i]);
                }
            }
            // Closes the outline from the last vertex back to v0.
            if (VertexNum > 2)
                g.DrawLine(new Pen(Color.Blue), VertexPointList[VertexPointList.Count - 1], VertexPointList[0]);
            if (isTriangulationProc)
            {
                foreach (var item in TriangulationProcList)
                {
                    g.DrawLine(new Pen(item.color), VertexPointList[item.index1], VertexPointList[item.index2]);
                    g.DrawLine(new Pen(item.color), VertexPointList[item.index2], VertexPointList[item.index3]);
                    g.DrawLine(new Pen(item.color), VertexPointList[item.index1], VertexPointList[item.index3]);
                }
            }
            e.Graphics.DrawImage(bitmap, 0, 0);
            g.Dispose();
            bitmap.Dispose();
            GC.Collect();
        }
        /// <summary>
        /// Focuses the count box and sets up the scroll and magnifier helpers. Closing the form
        /// runs Stop, so the worker is aborted and the state is cleared.
        /// </summary>
        private void DynamicProgCPOT_Load(object sender, EventArgs e)
        {
            this.ActiveControl = this.textBoxVertexNum;
            ScrollBetweenIntroAndCodeHelper scrollBetweenIntroAndCodeHelper = new ScrollBetweenIntroAndCodeHelper(richTextBoxAlgIntro, panelScroll, listBoxCode, richTextBoxAlgIntro.Location.Y, listBoxCode.Location.Y + listBoxCode.Size.Height - 20);
            ShowModuleMagnifierFormHelper showMagnifierFormHelper = new ShowModuleMagnifierFormHelper(new Control[] { richTextBoxAlgIntro, listBoxCode, listBoxProc, dataGridViewT, dataGridViewS, panel });
            this.FormClosing += (x, y) =>
            {
                showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                this.buttonStop_Click(this, new EventArgs());
            };
        }
        /// <summary>
        /// One recorded triangle: three vertex indices and a random color, with each channel from 0
        /// to 254.
        /// </summary>
        private class ThreePoint
        {
            public int index1;
            public int index2;
            public int index3;
            public Color color;
            public ThreePoint(int index1, int index2, int index3)
            {
                this.index1 = index1;
                this.index2 = index2;
                this.index3 = index3;
                Random random = new Random();
                this.color = Color.FromArgb(random.Next(0, 255), random.Next(0, 255), random.Next(0, 255));
            }
        }
  
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls. The listBoxCode items are the pseudo-code lines
        /// indexed by minWeightTriangulation. The two zero-size labels inside the panel provide the
        /// origin and center used by GetPolygon and panel_Paint.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicProgCPOT));
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.panelInput = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonGetVertex = new System.Windows.Forms.Button();
            this.textBoxVertexNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.labelCenterLocationHelper = new System.Windows.Forms.Label();
            this.labelPanelLocationHelper = new System.Windows.Forms.Label();
            this.dataGridViewT = new System.Windows.Forms.DataGridView();
            this.dataGridViewS = new System.Windows.Forms.DataGridView();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panelInput.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewS)).BeginInit();
            this.panelManip.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(12, 12);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(414, 238);
            this.richTextBoxAlgIntro.TabIndex = 0;
            this.richTextBoxAlgIntro.Text = resources.GetString("richTextBoxAlgIntro.Text");
            // 
            // listBoxCode
            // 
            this.listBoxCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listBoxCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxCode.FormattingEnabled = true;
            this.listBoxCode.ItemHeight = 12;
            this.listBoxCode.Items.AddRange(new object[] {
            "//凸多边形的最优三角剖分问题：解最优值实现",
            "public void minWeightTriangulation(int n, int **t, int **s) ",
            "{ ",
            "    for (int i = 1; i <= n; i++) ",
            "    t[i][i] = 0; //2个顶点的 多边形 ",
            "    for (int r = 2; r <= n; r++) // 逐步增加顶点数 ",
            "    { ",
            "        for (int i = 1; i <= n - r + 1; i++) ",
            "\t{",
            "\t    int j = i + r - 1;",
            "\t    t[i][j] = t[i + 1][j] + weight(i - 1, i, j); ",
            "\t    s[i][j] = i; ",
            "\t    for (int k = i + 1; k < j; k++) //逐步移动顶点k的位置 ",
            "\t    { ",
            "\t\tint u = t[i][k] + t[k + 1][j] + weight(i - 1, k, j); ",
            "\t\tif (u < t[i][j])",
            "\t\t{ ",
            "\t\t    t[i][j] = u; ",
            "\t\t    s[i][j] = k; ",
            "\t\t} ",
            "\t    } ",
            "\t} ",
            "    } ",
            "}"});
            this.listBoxCode.Location = new System.Drawing.Point(12, 265);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(414, 292);
            this.listBoxCode.TabIndex = 1;
            this.listBoxCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelInput.Controls.Add(this.label4);
            this.panelInput.Controls.Add(this.buttonGetVertex);
            this.panelInput.Controls.Add(this.textBoxVertexNum);
            this.panelInput.Controls.Add(this.label1);
            this.panelInput.Location = new System.Drawing.Point(432, 12);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(275, 52);
            this.panelInput.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(115, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "(3-8)";
            // 
            // buttonGetVertex
            // 
            this.buttonGetVertex.Location = new System.Drawing.Point(170, 7);
            this.buttonGetVertex.Name = "buttonGetVertex";
            this.buttonGetVertex.Size = new System.Drawing.Size(92, 37);
            this.buttonGetVertex.TabIndex = 2;
            this.buttonGetVertex.Text = "生成多边形";
            this.buttonGetVertex.UseVisualStyleBackColor = true;
            this.buttonGetVertex.Click += new System.EventHandler(this.buttonGetVertex_Click);
            // 
            // textBoxVertexNum
            // 
            this.textBoxVertexNum.Location = new System.Drawing.Point(76, 17);
            this.textBoxVertexNum.Name = "textBoxVertexNum";
            this.textBoxVertexNum.Size = new System.Drawing.Size(33, 21);
            this.textBoxVertexNum.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "顶点个数:";
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panel.Controls.Add(this.labelCenterLocationHelper);
            this.panel.Controls.Add(this.labelPanelLocationHelper);
            this.panel.Location = new System.Drawing.Point(433, 296);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(407, 260);
            this.panel.TabIndex = 3;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // labelCenterLocationHelper
            // 
            this.labelCenterLocationHelper.AutoSize = true;
            this.labelCenterLocationHelper.Location = new System.Drawing.Point(154, 120);
            this.labelCenterLocationHelper.Name = "labelCenterLocationHelper";
            this.labelCenterLocationHelper.Size = new System.Drawing.Size(0, 12);
            this.labelCenterLocationHelper.TabIndex = 0;
            // 
            // labelPanelLocationHelper
            // 
            this.labelPanelLocationHelper.AutoSize = true;
            this.labelPanelLocationHelper.Location = new System.Drawing.Point(0, 0);
            this.labelPanelLocationHelper.Name = "labelPanelLocationHelper";
            this.labelPanelLocationHelper.Size = new System.Drawing.Size(0, 12);
            this.labelPanelLocationHelper.TabIndex = 0;
            // 
            // dataGridViewT
            // 
            this.dataGridViewT.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridViewT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewT.ColumnHeadersVisible = false;
            this.dataGridViewT.Location = new System.Drawing.Point(846, 70);
            this.dataGridViewT.Name = "dataGridViewT";
            this.dataGridViewT.RowHeadersVisible = false;
            this.dataGridViewT.RowTemplate.Height = 23;
            this.dataGridViewT.Size = new System.Drawing.Size(380, 223);
            this.dataGridViewT.TabIndex = 4;
            // 
            // dataGridViewS
            // 
            this.dataGridViewS.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridViewS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewS.ColumnHeadersVisible = false;
            this.dataGridViewS.Location = new System.Drawing.Point(846, 318);
            this.dataGridViewS.Name = "dataGridViewS";
            this.dataGridViewS.RowHeadersVisible = false;
            this.dataGridViewS.RowTemplate.Height = 23;
            this.dataGridViewS.Size = new System.Drawing.Size(380, 214);
            this.dataGridViewS.TabIndex = 5;
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Location = new System.Drawing.Point(713, 12);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(513, 52);
            this.panelManip.TabIndex = 6;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(183, 4);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(73, 42);
            this.buttonStepOver.TabIndex = 8;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(272, 4);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(71, 44);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(101, 3);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(65, 44);
            this.buttonNextStep.TabIndex = 1;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(14, 3);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(72, 44);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "开始";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(1003, 294);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 22);
            this.label2.TabIndex = 8;
            this.label2.Text = "t[i,j]";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(1003, 534);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 22);
            this.label3.TabIndex = 8;
            this.label3.Text = "s[i,j]";
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(433, 70);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(407, 220);
            this.listBoxProc.TabIndex = 9;
            // 
            // panelScroll
            // 
            this.panelScroll.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.panelScroll.Location = new System.Drawing.Point(12, 253);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(414, 10);
            this.panelScroll.TabIndex = 32;
            // 
            // DynamicProgCPOT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1238, 559);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.dataGridViewS);
            this.Controls.Add(this.dataGridViewT);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.listBoxCode);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DynamicProgCPOT";
            this.Text = "凸多边形最优三角剖分";
            this.Load += new System.EventHandler(this.DynamicProgCPOT_Load);
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewS)).EndInit();
            this.panelManip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
