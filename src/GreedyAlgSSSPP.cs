/*
 * Lets the user generate a random weighted directed graph of 3 to 8 vertices placed on a circle,
 * then run Dijkstra's algorithm on it one displayed step at a time. The Get graph button fills
 * vertexList, c and dist, and the panel's Paint handler draws them. The Start button builds the
 * distance table and launches a worker thread that runs Dijkstra. Each highlighted pseudocode line
 * and each log message marshals onto the UI thread and then blocks the worker until Next step (or
 * Run to end) releases it. Stop aborts the worker and Clear resets all shared fields so another
 * graph can be generated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace AlgSimulation
{
    public partial class GreedyAlgSSSPP : Form
    {
        /// <summary>
        /// Distance in pixels from the panel's centre to each vertex centre; Vertex.Radius is the
        /// separate circle diameter.
        /// </summary>
        int Radius = 110;
        /// <summary>
        /// Gate the worker thread waits on after every displayed step; it starts unsignalled.
        /// </summary>
        ManualResetEvent manualResetEvent = new ManualResetEvent(false);
        bool isGetGraph = false;
        /// <summary>
        /// Set by Start and cleared only by Clear, so once a run finishes, Get graph and Start stay
        /// refused until Stop is pressed.
        /// </summary>
        bool isRunning = false;

        int VertexNum = 0;

        /// <summary>
        /// Chosen source vertex; -1 until Start parses a value.
        /// </summary>
        int SourceVertexIndex = -1;
        int[] dist = null;
        /// <summary>
        /// Adjacency matrix where c[a, b] is the weight of edge a→b, int.MaxValue means no edge and
        /// the diagonal is 0.
        /// </summary>
        int[,] c = null;
        Thread thread = null;

        List<Vertex> vertexList = new List<Vertex>();

        /// <summary>
        /// Grid row that updateDist is currently filling; it is shared between the separate Invoke
        /// calls that write that row.
        /// </summary>
        int rowindex = 0;
        /// <summary>
        /// Iteration number shown in the first column; it starts at 1 because the initial row is
        /// labelled with text instead.
        /// </summary>
        int rowStepIndex = 1;
        /// <summary>
        /// Index of the listBoxCode item to highlight; listBoxCode_DrawItem reads it on every
        /// redraw.
        /// </summary>
        int SelectedCodeIndex = -1;

        /// <summary>
        /// Running number prefixed to each log line in listBoxProc.
        /// </summary>
        int ProcCount = 0;

        /// <summary>
        /// Once true, PauseAndNextStep stops blocking, so the worker runs to the end without
        /// further clicks.
        /// </summary>
        bool isStepOver = false;

        public GreedyAlgSSSPP()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            
        }

        private void buttonGetGraph_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                MessageBox.Show("亲!重新开始请先停止运行程序!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int vertexNum;
            try
            {
                vertexNum = int.Parse(textBoxNum.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("亲!请填写正确的个数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogRecordHelper.WriteLog("获取顶点个数出错:" + ex.Message);
                return;
            }
            if (vertexNum<0)
            {
                MessageBox.Show("亲!顶点个数不能为0!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Accepted vertex counts are 3 through 8, matching the "(3-8)" label. VertexNum is set
            // only once the count is accepted, because panel_Paint draws a graph of that size.
            if (vertexNum < 3)
            {
                MessageBox.Show("亲!顶点个数太少!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (vertexNum > 8)
            {
                MessageBox.Show("亲!顶点个数太多!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            VertexNum = vertexNum;

            // The invisible label's position serves as the centre of the vertex circle.
            Point centralPoint = labelPanelCenterLocationHelper.Location;
            // Integer division, so for 7 vertices the step is 51° and the last gap is 54° instead
            // of equal spacing.
            int degree = 360 / VertexNum;
            vertexList.Clear();
            int i = 0;
            for (; i < VertexNum; i++)
            {
                // Angles are measured clockwise from the top. With 4 vertices and centre
                // (166,137), vertex 0 lands at (166,27) and vertex 1 at (276,137).
                double sin_jiaodu = Math.Sin((degree * i) / 180.0 * Math.PI);
                double cos_jiaodu = Math.Cos((degree * i) / 180.0 * Math.PI);
                int x = centralPoint.X + Convert.ToInt32(sin_jiaodu * Radius);
                // Subtracting the cosine term puts angle 0 above the centre, because screen y
                // grows downward.
                int y = centralPoint.Y - Convert.ToInt32(cos_jiaodu * Radius);
                vertexList.Add(new Vertex(i,new Point(x, y)));
            }
            // dist is allocated here and later filled by Dijkstra through Start, so Start depends
            // on this handler having run.
            dist = new int[VertexNum];
            c = new int[VertexNum, VertexNum];

            Random rand = new Random();
            // Pool that each edge weight is drawn from; int.MaxValue entries produce no edge, and
            // repeated values make those weights more frequent.
            int[] arr = new int[] { 5, 5, int.MaxValue, 5, 10, 
                                        10, 10, int.MaxValue, 20, 20, 
                                        20, 10, int.MaxValue, int.MaxValue, 15,
                                        int.MaxValue, 15, 20, int.MaxValue, 30,
                                        30};
            // Only the entries above the diagonal (row j < column i) get a weight, and their
            // mirrors are set to int.MaxValue. Every edge therefore runs from a lower to a higher
            // index, so vertices below the source stay unreachable (∞).
            for (i = 0; i < VertexNum; i++)
            {
                for (int j = 0; j <= i; j++)
                {
                    if (j == i)
                        c[j, i] = 0;
                    else
                    {
                        c[j, i] = arr[rand.Next(0,20)];
                        c[i, j] = int.MaxValue;
                    }
                }
            }
            DrawingGraph();
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                MessageBox.Show("亲!程序已经开始!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // With no graph VertexNum is 0, so the range check below has an upper bound of -1
                // and rejects every index.
                SourceVertexIndex = int.Parse(textBoxSourceVertex.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("亲!请填写正确的源头顶点!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogRecordHelper.WriteLog("获取源顶点出错：" + ex.Message);
                return;
            }
            if (SourceVertexIndex < 0 || SourceVertexIndex > VertexNum - 1)
            {
                MessageBox.Show("亲!请填写正确的源头顶点!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Adds one dist column per non-source vertex after the three fixed columns, named
            // ColumnDist{i} so later rows can address them by vertex index.
            for (int i = 0; i < VertexNum; i++)
            {
                if (i != SourceVertexIndex)
                {
                    string header = "dist[" + i + "]";
                    string colName = "ColumnDist" + i;
                    dataGridView.Columns.Add(colName, header);
                    dataGridView.Columns[colName].Width = 50;
                }
            }

            // The initial row shows S as just the source and lists the direct edge weights from
            // it, mirroring what Dijkstra's first loop computes.
            int tmp = dataGridView.Rows.Add();
            dataGridView[0, tmp].Value = "初始";
            dataGridView[1, tmp].Value = "{" + SourceVertexIndex + "}";
            dataGridView[2, tmp].Value = "-";
            for (int i = 0; i < VertexNum; i++)
            {
                if (i != SourceVertexIndex)
                {
                    dataGridView["ColumnDist" + i, tmp].Value = (c[SourceVertexIndex, i] == int.MaxValue) ? "∞" : c[SourceVertexIndex, i].ToString();
                }
            }

            // prev stays local to this handler; only dist, passed by ref, is the shared field.
            int[] prev = new int[VertexNum];
            // The algorithm runs off the UI thread so it can block between steps while the form
            // stays responsive.
            thread = new Thread(() =>
            {
                SetShowProcMsg("开始查找");
                Dijkstra(VertexNum, SourceVertexIndex, ref dist, ref prev, c);
                SetShowProcMsg("查找结束!");
            });
            thread.Start();
            isRunning = true;
        }

        /// <summary>
        /// Appends one grid row per outer Dijkstra iteration, showing the iteration number, the
        /// members of S, the chosen u and the current dist of every non-source vertex.
        /// </summary>
        private void updateDist(bool[] setS, int[] dist,string u)
        {
            // Invoke is synchronous, so rowindex is set before the next block writes cells into
            // that row.
            this.Invoke(new Action(() =>
                {
                    //添加一行
                    rowindex = dataGridView.Rows.Add(1);

                }));

            this.Invoke(new Action(() =>
            {
                dataGridView[0, rowindex].Value = (rowStepIndex++).ToString();

                string s = "{";
                for (int i = 0; i < setS.Length; i++)
                {
                    if (setS[i])
                    {
                        s = s + i + ",";
                    }
                }
                // Drops the trailing comma, e.g. {0,2,} becomes {0,2}; an empty set stays as {}.
                if(s.EndsWith(","))
                {
                    s = s.Remove(s.Length - 1, 1);
                }
                s += "}";
                dataGridView[1, rowindex].Value = s;
                dataGridView[2, rowindex].Value = u;
            }));

            // A single delegate is created, but it reads the loop variable i and rowindex when it
            // runs. Because each Invoke finishes before the loop moves on, every call writes the
            // column of the current i.
            Action action = null;
            for (int i = 0; i < VertexNum; i++)
            {
                if (i != SourceVertexIndex)
                {
                    if (action == null)
                        action = new Action(() =>
                            {
                                dataGridView["ColumnDist" + i, rowindex].Value = (dist[i] == int.MaxValue) ? "∞" : dist[i].ToString();
                            });
                    this.Invoke(action);
                }
            }
        }

        /// <summary>
        /// 单源点最短路径贪心算法
        /// </summary>
        /// <param name="n"></param>顶点数
        /// <param name="v"></param>源点下标
        /// <param name="dist"></param>
        /// <param name="prev"></param>前缀
        /// <param name="c"></param>邻接矩阵
        public void Dijkstra(int n, int v, ref int[] dist, ref int[] prev, int[,] c)
        {
            //第1行代码
            HighLightShowSingleLineCode(1);
            
            // Each HighLightShowSingleLineCode number matches an item index in listBoxCode, so
            // changing the displayed pseudocode means renumbering these calls.
            int maxint = int.MaxValue;
            HighLightShowSingleLineCode(3);
            bool[] s = new bool[VertexNum];
            SetShowProcMsg("S集合 " + showSetSMsg(s));

            // Initialisation: dist takes the direct weights from v, and prev marks reachable
            // vertices with v and unreachable ones with -1.
            for (int i = 0; i < n; i++)
            {
                HighLightShowSingleLineCode(4);

                HighLightShowSingleLineCode(6);
                dist[i] = c[v, i];
                SetShowProcMsg("dist[" + i + "] = c[" + v + "][" + i + "] = " + (dist[i] == int.MaxValue ? "maxint" : dist[i].ToString()));

                HighLightShowSingleLineCode(7);
                s[i] = false;
                SetShowProcMsg("s[" + i + "] = False " + showSetSMsg(s));

                HighLightShowSingleLineCode(8);
                if (dist[i] == maxint)
                {
                    prev[i] = -1;
                    SetShowProcMsg("prev[" + i + "] = -1");
                }
                else
                {
                    HighLightShowSingleLineCode(9);
                    prev[i] = v;
                    SetShowProcMsg("prev[" + i + "] = " + v);
                }

            }
            // Set after the loop so that v's own entry is 0 and v becomes the first member of S.
            HighLightShowSingleLineCode(11);
            dist[v] = 0;
            SetShowProcMsg("dist[" + v + "] = 0");

            HighLightShowSingleLineCode(12);
            s[v] = true;
            SetShowProcMsg("s[" + v + "] = True " + showSetSMsg(s));

            // Runs n-1 times, adding one vertex to S per pass.
            for (int i = 1; i < n; i++)
            {
                HighLightShowSingleLineCode(13);
                SetShowProcMsg("i = " + i);

                HighLightShowSingleLineCode(16);
                // The strict < against int.MaxValue means unreachable vertices are never picked.
                // If none are left, u stays v and the pass only re-marks v and retries its edges.
                int temp = maxint;
                int u = v;
                SetShowProcMsg("temp = maxint, u = " + v);
                for (int j = 0; j < n; j++)
                {
                    HighLightShowSingleLineCode(17);
                    SetShowProcMsg("j = " + j);
                    HighLightShowSingleLineCode(18);
                    if ((!s[j]) && dist[j] < temp)
                    {
                        HighLightShowSingleLineCode(19);
                        HighLightShowSingleLineCode(21);
                        u = j;
                        SetShowProcMsg("u = " + j);
                        HighLightShowSingleLineCode(22);
                        temp = dist[j];
                        SetShowProcMsg("temp = dist[" + j + "] = " + temp);
                    }
                    HighLightShowSingleLineCode(24);
                }
                HighLightShowSingleLineCode(25);
                s[u] = true;
                SetShowProcMsg("s[" + u + "] = True " + showSetSMsg(s));

                // Relaxation: for each vertex still outside S that has an edge from u, a shorter
                // path through u replaces dist[j] and records u as its predecessor.
                for (int j = 0; j < n; j++)
                {
                    HighLightShowSingleLineCode(26);
                    SetShowProcMsg("j = " + j);
                    HighLightShowSingleLineCode(27);
                    if ((!s[j]) && c[u, j] < maxint)
                    {
                        HighLightShowSingleLineCode(28);
                        SetShowProcMsg("s[" + j + "] = " + s[j].ToString() + ", c[" + u + "][" + j + "] = " + ((maxint == c[u, j] ? "maxint" : c[u, j].ToString())));
                        HighLightShowSingleLineCode(30);
                        // dist[u] is finite here (either 0 for v or a value smaller than
                        // int.MaxValue chosen above) and c[u, j] is below int.MaxValue, so with
                        // these small weights the sum cannot overflow.
                        int newdist = dist[u] + c[u, j];
                        SetShowProcMsg("newdist = dist[" + u + "] + c[" + u + "][" + j + "] = " + dist[u] + " + " + c[u, j] + " = " + newdist);
                        if (newdist < dist[j])
                        {
                            HighLightShowSingleLineCode(31);
                            SetShowProcMsg("dist[" + j + "] = " + dist[j]);
                            HighLightShowSingleLineCode(33);
                            dist[j] = newdist;
                            SetShowProcMsg("dist[" + j + "] = " + dist[j]);
                            HighLightShowSingleLineCode(34);
                            prev[j] = u;
                            SetShowProcMsg("prev[" + j + "] = " + u);
                        }
                    }
                    HighLightShowSingleLineCode(37);
                }

                SetShowProcMsg("更新dist");
                // Called after relaxation, so each grid row shows the distances as they stand at
                // the end of that iteration.
                updateDist(s, dist, u.ToString());
            }
            // Moves the highlight back to the first pseudocode item when the run ends.
            HighLightShowSingleLineCode(0);
        }

        /// <summary>
        /// Formats the membership flags, e.g. {true,false} gives "s[0]=1 s[1]=0 ".
        /// </summary>
        private string showSetSMsg(bool[] s)
        {
            string result = "";
            for (int i = 0; i < s.Length; i++)
            {
                result += "s[" + i + "]=" + (s[i] ? "1" : "0") + " ";
            }
            return result;
        }

        /// <summary>
        /// Runs on the worker: it updates the highlight on the UI thread, then blocks until the
        /// next step is released.
        /// </summary>
        private void HighLightShowSingleLineCode(int index)
        {
            this.Invoke(new Action(()=>
                {
                    SelectedCodeIndex = index;
                    listBoxCode.Refresh();
                }));
            // Together with the pause in SetShowProcMsg, most visible actions take two Next step
            // clicks: one for the line and one for its message.
            PauseAndNextStep();
        }

        private void listBoxCode_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Every item is drawn by the helper, which is given the current SelectedCodeIndex and
            // the keyword list.
            CodeShowHelper.drawingSingleLineCode(sender as ListBox, e, SelectedCodeIndex, MainForm.KeyWordList);
        }

        /// <summary>
        /// Appends a numbered message to the log, scrolls to it by selecting it, then pauses the
        /// worker like a highlight does.
        /// </summary>
        private void SetShowProcMsg(string msg)
        {
            this.Invoke(new Action(() =>
                {
                    // Skips logging once the worker thread has been aborted.
                    if (thread.ThreadState != ThreadState.Aborted)
                    {
                        listBoxProc.Items.Add((ProcCount++) + ": " + msg + "\n");
                        listBoxProc.SelectedIndex = listBoxProc.Items.Count - 1;
                    }
                }));
            PauseAndNextStep();
        }

        /// <summary>
        /// Ignored when nothing is running; otherwise it disables all later pauses and releases the
        /// one currently waiting.
        /// </summary>
        private void buttonStepOver_Click(object sender, EventArgs e)
        {
            if (isRunning)
            {
                isStepOver = true;
                buttonNextStep_Click(this, new EventArgs());
            }
        }

        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // Releases the worker blocked in PauseAndNextStep; the worker calls Reset again before
            // its next wait.
            manualResetEvent.Set();
        }

        /// <summary>
        /// Called only from the worker thread; it blocks there while the UI thread keeps handling
        /// clicks.
        /// </summary>
        private void PauseAndNextStep()
        {
            if (!isStepOver)
            {
                manualResetEvent.Reset();
                manualResetEvent.WaitOne();
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception is swallowed, including the one thrown when Stop is pressed before
                // Start has created a thread.
                thread.Abort();
            }
            catch (Exception)
            {

            }
            // Clear runs even when nothing was running, so Stop also serves as a reset.
            Clear();
            panel.Refresh();
        }

        private void DrawingGraph()
        {
            panel.Refresh();
        }

        private void panel_Paint(object sender, PaintEventArgs e)
        {
            // Everything is drawn off-screen into a bitmap and copied to the panel in one step at
            // the end.
            Bitmap bitmap = new Bitmap(panel.Size.Width, panel.Size.Height);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);
            // With no graph, nothing is copied to the panel.
            if (VertexNum == 0)
                return;
            
            //绘制点
            for (int i = 0; i < vertexList.Count; i++)
            {
                Vertex v = vertexList[i];
                // The circle is centred on the vertex, with Vertex.Radius used as its width and
                // height.
                Rectangle rect = new Rectangle(v.Location.X - Vertex.Radius / 2, v.Location.Y - Vertex.Radius / 2, Vertex.Radius, Vertex.Radius);
                g.DrawEllipse(new Pen(Vertex.CircleColor), rect);
                //数字
                g.DrawString(v.Index.ToString().PadLeft(3, ' '), new Font("Verdana", 15), new SolidBrush(Vertex.NumColor), v.Location.X - Vertex.Radius / 2 - 8, v.Location.Y - Vertex.Radius / 2 + 2);
            }

            // Edge colours are chosen anew on every paint, so each repaint gives the edges and
            // their weight labels different colours.
            Random rand = new Random();

            //绘制权值线段以及权值
            for (int i = 0; i < VertexNum; i++)
            {
                for (int j = 0; j < VertexNum; j++)
                {
                    // The > 0 test skips the zero diagonal; the < int.MaxValue test skips missing
                    // edges.
                    if (c[i, j] > 0 && c[i, j] < int.MaxValue)
                    {
                        Point StartPoint = vertexList[i].Location;
                        Point EndPoint = vertexList[j].Location;

                        int r = Vertex.Radius;

                        // From vertex 0 at (166,27) to vertex 1 at (276,137): dx = dy = 110, so
                        // the length is about 155.6 and both sin and cos are about 0.707.
                        double line_dist = Math.Sqrt(Math.Pow(Math.Abs(StartPoint.X - EndPoint.X) * 1.0, 2) + Math.Pow(Math.Abs(StartPoint.Y - EndPoint.Y) * 1.0, 2));

                        //求取sin、cos角度，以便后期求取起始和结束坐标
                        double sin_jiaodu = Math.Abs(StartPoint.X - EndPoint.X) * 1.0 / line_dist;
                        double cos_jiaodu = Math.Abs(StartPoint.Y - EndPoint.Y) * 1.0 / line_dist;
                        //根据sin、cos计算x、y，那么新的起点、终点的坐标就有了
                        int ix = Convert.ToInt32(sin_jiaodu * r) - 12;//XEnd - XStart=sin * r
                        int iy = Convert.ToInt32(cos_jiaodu * r) - 12;//YEnd - YStart = cos * r

                        Point newStartPoint = new Point();
                        Point newEndPoint = new Point();

                        // The branches pick the sign of each offset from where the end lies
                        // relative to the start. In the example, the end is right of and below the
                        // start, so the line runs from (175,36) to (267,128).
                        if (StartPoint.X == EndPoint.X && StartPoint.Y > EndPoint.Y)//x相等
                        {
                            newStartPoint = new Point(StartPoint.X, StartPoint.Y - iy);
                            newEndPoint = new Point(EndPoint.X, EndPoint.Y + iy);
                        }
                        else if (StartPoint.X == EndPoint.X && StartPoint.Y < EndPoint.Y)//x相等
                        {
                            newStartPoint = new Point(StartPoint.X, StartPoint.Y + iy);
                            newEndPoint = new Point(EndPoint.X, EndPoint.Y - iy);
                        }
                        else if (StartPoint.Y == EndPoint.Y && StartPoint.X > EndPoint.X)//y相等
                        {
                            newStartPoint = new Point(StartPoint.X - ix, StartPoint.Y);
                            newEndPoint = new Point(EndPoint.X + ix, EndPoint.Y);
                        }
                        else if (StartPoint.Y == EndPoint.Y && StartPoint.X < EndPoint.X)//y相等
                        {
                            newStartPoint = new Point(StartPoint.X + ix, StartPoint.Y);
                            newEndPoint = new Point(EndPoint.X - ix, EndPoint.Y);
                        }
                        else if (StartPoint.X < EndPoint.X && StartPoint.Y > EndPoint.Y)//第一象限
                        {
                            newStartPoint = new Point(StartPoint.X + ix, StartPoint.Y - iy);
                            newEndPoint = new Point(EndPoint.X - ix, EndPoint.Y + iy);
                        }
                        else if (StartPoint.X < EndPoint.X && StartPoint.Y < EndPoint.Y)//第四象限
                        {
                            newStartPoint = new Point(StartPoint.X + ix, StartPoint.Y + iy);
                            newEndPoint = new Point(EndPoint.X - ix, EndPoint.Y - iy);
                        }
                        else if (StartPoint.X > EndPoint.X && StartPoint.Y > EndPoint.Y)//第二象限
                        {
                            newStartPoint = new Point(StartPoint.X - ix, StartPoint.Y - iy);
                            newEndPoint = new Point(EndPoint.X + ix, EndPoint.Y + iy);
                        }
                        else if (StartPoint.X > EndPoint.X && StartPoint.Y < EndPoint.Y)//第三象限
                        {
                            newStartPoint = new Point(StartPoint.X - ix, StartPoint.Y + iy);
                            newEndPoint = new Point(EndPoint.X + ix, EndPoint.Y - iy);
                        }

                        // Upper bound is exclusive, so each channel ranges from 0 to 254.
                        int red = rand.Next(0, 255);
                        int green = rand.Next(0, 255);
                        int blue = rand.Next(0, 255);
                        Color lineColor = Color.FromArgb(red, green, blue);
                        Pen linePen = new Pen(lineColor, 1f);
                        AdjustableArrowCap cap = new AdjustableArrowCap(8, 8, false);
                        linePen.CustomEndCap = cap;
                        g.DrawLine(linePen, newStartPoint, newEndPoint);

                        // The weight is drawn near the midpoint of the shortened line, shifted 15
                        // pixels up and left.
                        Point tmpPoint = new Point((newStartPoint.X + newEndPoint.X) / 2, (newStartPoint.Y + newEndPoint.Y) / 2);
                        g.DrawString(c[i, j].ToString().PadLeft(3, ' '), new Font("Verdana", 10), new SolidBrush(lineColor), tmpPoint.X - 15, tmpPoint.Y - 15);
                    }
                }
            }

            // Copies the finished off-screen image to the panel.
            e.Graphics.DrawImage(bitmap, 0, 0);
            g.Dispose();
            bitmap.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Resets the graph, the grid, the log and every run flag, leaving the form ready for a new
        /// Get graph.
        /// </summary>
        private void Clear()
        {
            VertexNum = 0;
            vertexList.Clear();
            c = null;
            isRunning = false;
            // i stays at 3 because RemoveAt shifts later columns down; this removes every dist
            // column and keeps the three fixed ones.
            int i = 3;
            while (i < dataGridView.Columns.Count)
            {
                dataGridView.Columns.RemoveAt(i);
            }
            dataGridView.Rows.Clear();
            textBoxNum.Text = "";
            textBoxSourceVertex.Text = "";
            rowStepIndex = 1;
            dataGridView.Refresh();
            ProcCount = 0;
            isStepOver = false;
            listBoxProc.Items.Clear();
            // Moves the highlight to the first pseudocode item.
            SelectedCodeIndex = 0;
            listBoxCode.Refresh();
            GC.Collect();
        }

        /// <summary>
        /// Wires the scroll and magnifier helpers to the form's controls and puts the cursor in the
        /// vertex count box.
        /// </summary>
        private void GreedyAlgSSSPP_Load(object sender, EventArgs e)
        {
            ActiveControl = textBoxNum;

            ScrollBetweenIntroAndCodeHelper scmh = new ScrollBetweenIntroAndCodeHelper(
                richTextBoxAlgIntro,
                panelScroll,
                listBoxCode,
                richTextBoxAlgIntro.Location.Y,
                listBoxCode.Location.Y + listBoxCode.Size.Height - 20);

            ShowModuleMagnifierFormHelper showMagnifierFormHelper = new ShowModuleMagnifierFormHelper(new Control[] { richTextBoxAlgIntro, listBoxCode, listBoxProc, dataGridView, panel });

            // On close, opened magnifier windows are closed and the Stop path runs, so a worker
            // still waiting on the gate is aborted.
            FormClosing += (x, y) =>
                {
                    showMagnifierFormHelper.closeAllOpenedMagnifierForm();
                    buttonStop_Click(this, new EventArgs());
                };
        }

        /// <summary>
        /// Index and screen position of a drawn vertex; the shared style fields apply to all
        /// vertices.
        /// </summary>
        private class Vertex
        {
            public int Index;
            public Point Location;

            public Vertex(int index, Point Location)
            {
                this.Index = index;
                this.Location = Location;
            }

            /// <summary>
            /// Used as the diameter of the drawn circle and to shorten edges so that arrows stop
            /// near the circle.
            /// </summary>
            public static int Radius = 30;
            public static Color CircleColor = Color.Red;
            public static Color NumColor = Color.Blue;
        }
    }
}
