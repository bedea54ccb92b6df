namespace AlgSimulation
{
    partial class GreedyAlgSSSPP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GreedyAlgSSSPP));
            this.panelInput = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonGetGraph = new System.Windows.Forms.Button();
            this.textBoxNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.panel = new System.Windows.Forms.Panel();
            this.labelPanelCenterLocationHelper = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.Step = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSetS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCurrentShortestIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.textBoxSourceVertex = new System.Windows.Forms.TextBox();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panelInput.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panelManip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelInput.Controls.Add(this.label3);
            this.panelInput.Controls.Add(this.buttonGetGraph);
            this.panelInput.Controls.Add(this.textBoxNum);
            this.panelInput.Controls.Add(this.label1);
            this.panelInput.Location = new System.Drawing.Point(403, 3);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(333, 61);
            this.panelInput.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(104, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "(3-8)";
            // 
            // buttonGetGraph
            // 
            this.buttonGetGraph.Location = new System.Drawing.Point(156, 7);
            this.buttonGetGraph.Name = "buttonGetGraph";
            this.buttonGetGraph.Size = new System.Drawing.Size(97, 45);
            this.buttonGetGraph.TabIndex = 2;
            this.buttonGetGraph.Text = "生成图";
            this.buttonGetGraph.UseVisualStyleBackColor = true;
            this.buttonGetGraph.Click += new System.EventHandler(this.buttonGetGraph_Click);
            // 
            // textBoxNum
            // 
            this.textBoxNum.Location = new System.Drawing.Point(79, 19);
            this.textBoxNum.Name = "textBoxNum";
            this.textBoxNum.Size = new System.Drawing.Size(19, 21);
            this.textBoxNum.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "顶点个数:";
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(5, 3);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.ReadOnly = true;
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(392, 91);
            this.richTextBoxAlgIntro.TabIndex = 1;
            this.richTextBoxAlgIntro.Text = resources.GetString("richTextBoxAlgIntro.Text");
            // 
            // listBoxCode
            // 
            this.listBoxCode.BackColor = System.Drawing.Color.LightGreen;
            this.listBoxCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxCode.FormattingEnabled = true;
            this.listBoxCode.ItemHeight = 12;
            this.listBoxCode.Items.AddRange(new object[] {
            "//Dijkstra算法实现",
            "void Dijkstra(int n, int v, int *dist, int *prev, int **c) ",
            "{ ",
            "    bool s[maxint]; //判断是否已存入该点到S集合中 ",
            "    for(int i = 0; i <n ; ++i)",
            "    { ",
            "        dist[i] = c[v][i]; ",
            "        s[i] = 0; //所有点都未加入集合S ",
            "        if(dist[i] == maxint) prev[i] = 0; ",
            "        else prev[i] = v; ",
            "    } ",
            "    dist[v] = 0; ",
            "    s[v] = 1;",
            "    for(int i = 1; i < n; ++i)",
            "    { ",
            "        //找出当前未使用的点j的dist[j]最小值 ",
            "        int tmp = maxint, u = v;",
            "        for(int j = 0; j < n; j++) ",
            "        {",
            "            if((!s[j]) && dist[j] < tmp)",
            "            { ",
            "                u = j; ",
            "                tmp = dist[j]; ",
            "            } ",
            "\t}",
            "        s[u] = 1; //表示u点已加入S集合 ",
            "        for(int j = 0; j < n; j++) //更新dist ",
            "\t{",
            "            if((!s[j]) && c[u][j] < maxint)",
            "            { ",
            "                int newdist = dist[u] + c[u][j]; ",
            "                if(newdist < dist[j])",
            "                { ",
            "                    dist[j] = newdist; ",
            "                    prev[j] = u; ",
            "                }  ",
            "\t    }",
            "        }",
            "    } ",
            "}"});
            this.listBoxCode.Location = new System.Drawing.Point(5, 106);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(393, 400);
            this.listBoxCode.TabIndex = 2;
            this.listBoxCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panel.Controls.Add(this.labelPanelCenterLocationHelper);
            this.panel.Location = new System.Drawing.Point(403, 71);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(333, 310);
            this.panel.TabIndex = 3;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // labelPanelCenterLocationHelper
            // 
            this.labelPanelCenterLocationHelper.AutoSize = true;
            this.labelPanelCenterLocationHelper.Location = new System.Drawing.Point(166, 137);
            this.labelPanelCenterLocationHelper.Name = "labelPanelCenterLocationHelper";
            this.labelPanelCenterLocationHelper.Size = new System.Drawing.Size(0, 12);
            this.labelPanelCenterLocationHelper.TabIndex = 0;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.BackgroundColor = System.Drawing.Color.Aqua;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Step,
            this.ColumnSetS,
            this.ColumnCurrentShortestIndex});
            this.dataGridView.Location = new System.Drawing.Point(742, 217);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new System.Drawing.Size(550, 256);
            this.dataGridView.TabIndex = 4;
            // 
            // Step
            // 
            this.Step.HeaderText = "迭代";
            this.Step.Name = "Step";
            this.Step.ReadOnly = true;
            this.Step.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Step.Width = 35;
            // 
            // ColumnSetS
            // 
            this.ColumnSetS.HeaderText = "S";
            this.ColumnSetS.Name = "ColumnSetS";
            this.ColumnSetS.ReadOnly = true;
            this.ColumnSetS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSetS.Width = 120;
            // 
            // ColumnCurrentShortestIndex
            // 
            this.ColumnCurrentShortestIndex.HeaderText = "u";
            this.ColumnCurrentShortestIndex.Name = "ColumnCurrentShortestIndex";
            this.ColumnCurrentShortestIndex.ReadOnly = true;
            this.ColumnCurrentShortestIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCurrentShortestIndex.Width = 35;
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Controls.Add(this.textBoxSourceVertex);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.label2);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Location = new System.Drawing.Point(403, 399);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(335, 74);
            this.panelManip.TabIndex = 5;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(204, 13);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(61, 45);
            this.buttonStepOver.TabIndex = 7;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(269, 13);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(64, 45);
            this.buttonStop.TabIndex = 0;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // textBoxSourceVertex
            // 
            this.textBoxSourceVertex.Location = new System.Drawing.Point(57, 25);
            this.textBoxSourceVertex.Name = "textBoxSourceVertex";
            this.textBoxSourceVertex.Size = new System.Drawing.Size(20, 21);
            this.textBoxSourceVertex.TabIndex = 1;
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(142, 13);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(58, 45);
            this.buttonNextStep.TabIndex = 0;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "源头顶点:";
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(78, 13);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(60, 45);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "开始";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(742, 3);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(550, 208);
            this.listBoxProc.TabIndex = 13;
            // 
            // panelScroll
            // 
            this.panelScroll.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.panelScroll.Location = new System.Drawing.Point(5, 94);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(393, 10);
            this.panelScroll.TabIndex = 32;
            // 
            // GreedyAlgSSSPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1296, 510);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.listBoxCode);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.Controls.Add(this.panelInput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GreedyAlgSSSPP";
            this.Text = "单源最短路径";
            this.Load += new System.EventHandler(this.GreedyAlgSSSPP_Load);
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panelManip.ResumeLayout(false);
            this.panelManip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.RichTextBox richTextBoxAlgIntro;
        private System.Windows.Forms.ListBox listBoxCode;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Panel panelManip;
        private System.Windows.Forms.Button buttonGetGraph;
        private System.Windows.Forms.TextBox textBoxNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonNextStep;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.TextBox textBoxSourceVertex;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Step;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSetS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCurrentShortestIndex;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBoxProc;
        private System.Windows.Forms.Button buttonStepOver;
        private System.Windows.Forms.Label labelPanelCenterLocationHelper;
        private System.Windows.Forms.Panel panelScroll;
    }
}
