namespace AlgSimulation
{
    partial class BackTrackNQueenProb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackTrackNQueenProb));
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.textBoxQueenNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.panelInput = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonGetQueenNum = new System.Windows.Forms.Button();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.dataGridViewSolution = new System.Windows.Forms.DataGridView();
            this.panel = new AlgSimulation.MyPanel();
            this.labelPanelLocationHelper = new System.Windows.Forms.Label();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panelManip.SuspendLayout();
            this.panelInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSolution)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(12, 2);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(414, 185);
            this.richTextBoxAlgIntro.TabIndex = 9;
            this.richTextBoxAlgIntro.Text = resources.GetString("richTextBoxAlgIntro.Text");
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(268, 10);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(66, 34);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // textBoxQueenNum
            // 
            this.textBoxQueenNum.Location = new System.Drawing.Point(64, 17);
            this.textBoxQueenNum.Name = "textBoxQueenNum";
            this.textBoxQueenNum.Size = new System.Drawing.Size(18, 21);
            this.textBoxQueenNum.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "皇后个数:";
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(102, 9);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(65, 35);
            this.buttonNextStep.TabIndex = 1;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Location = new System.Drawing.Point(783, 2);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(403, 52);
            this.panelManip.TabIndex = 14;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(184, 10);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(65, 35);
            this.buttonStepOver.TabIndex = 8;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(14, 10);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(72, 35);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "开始";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelInput.Controls.Add(this.label3);
            this.panelInput.Controls.Add(this.label2);
            this.panelInput.Controls.Add(this.buttonGetQueenNum);
            this.panelInput.Controls.Add(this.textBoxQueenNum);
            this.panelInput.Controls.Add(this.label1);
            this.panelInput.Location = new System.Drawing.Point(432, 2);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(331, 52);
            this.panelInput.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(84, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "(2-8)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 24);
            this.label2.TabIndex = 3;
            this.label2.Text = "强力建议皇后个数4-5\r\n不然会很痛苦!";
            // 
            // buttonGetQueenNum
            // 
            this.buttonGetQueenNum.Location = new System.Drawing.Point(125, 9);
            this.buttonGetQueenNum.Name = "buttonGetQueenNum";
            this.buttonGetQueenNum.Size = new System.Drawing.Size(77, 37);
            this.buttonGetQueenNum.TabIndex = 2;
            this.buttonGetQueenNum.Text = "确定";
            this.buttonGetQueenNum.UseVisualStyleBackColor = true;
            this.buttonGetQueenNum.Click += new System.EventHandler(this.buttonGetQueenNum_Click);
            // 
            // listBoxCode
            // 
            this.listBoxCode.BackColor = System.Drawing.Color.LightGreen;
            this.listBoxCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxCode.ForeColor = System.Drawing.Color.Black;
            this.listBoxCode.FormattingEnabled = true;
            this.listBoxCode.ItemHeight = 12;
            this.listBoxCode.Items.AddRange(new object[] {
            "//回溯法实现-主类、约束判断和主程序：",
            "class Queen  //主类",
            "{ ",
            "    friend int nQueen(int);",
            "private:",
            "    bool Place(int k); //约束函数",
            "    void Backtrack(int t); //核心函数",
            "    int n, //皇后数",
            "       *x; // 当前解",
            "    long sum; //当前已找到的可行方案",
            "};",
            "",
            "bool Queen::Place(int k) //约束判断",
            "{  ",
            "    for(int j=1;j<k; j++) ",
            "        if((abs(k-j) == abs(x[j]-x[k])) || (x[j]==x[k])) ",
            "\t    return false; ",
            "    return true; ",
            "}",
            "",
            "",
            "//主程序 ",
            "int nQueen(int n)",
            "{ ",
            "    Queen Q; ",
            "    int *p= new int[n+1];//生成结果数组 ",
            "    for(int i=0; i<=n; i++)  //初始化结果数组 ",
            "\tp[i]=0; ",
            "    Q.x=p; ",
            "    Q.Backtrack(1); ",
            "    delete [] p; ",
            "    return Q.sum; ",
            "} ",
            "",
            "//递归回溯法实现-核心函数BackTrack：",
            "void Queen::Backtrack(int t)",
            "{ ",
            "    if( t>n )",
            "\tsum++; //解方案数加1 ",
            "    else",
            "    { ",
            "\tfor(int i=1; i<=n; i++)",
            "\t{ ",
            "\t    x[t]=i; ",
            "\t    if(Place(t))  Backtrack(t+1); ",
            "\t} ",
            "    } ",
            "}",
            "",
            "//迭代回溯法实现-核心函数BackTrack：",
            "void Queen::Backtrack(void) ",
            "{ ",
            "    x[1]=0; ",
            "    int k=1; ",
            "    while(k>0) ",
            "    { ",
            "\tx[k]+=1; ",
            "\twhile((x[k]<=n) && !(Place(k))) x[k]+=1; ",
            "\tif(x[k]<=n)",
            "\t{ ",
            "\t    if(k==n)  sum++;",
            "\t    else",
            "\t    { ",
            "\t\tk++; ",
            "\t\tx[k]=0; ",
            "\t    } ",
            "\t}",
            "\telse   k--; //回溯 ",
            "    } ",
            "}"});
            this.listBoxCode.Location = new System.Drawing.Point(12, 199);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(414, 280);
            this.listBoxCode.TabIndex = 10;
            this.listBoxCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(433, 80);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(344, 196);
            this.listBoxProc.TabIndex = 15;
            // 
            // dataGridViewSolution
            // 
            this.dataGridViewSolution.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dataGridViewSolution.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSolution.ColumnHeadersVisible = false;
            this.dataGridViewSolution.Location = new System.Drawing.Point(433, 282);
            this.dataGridViewSolution.Name = "dataGridViewSolution";
            this.dataGridViewSolution.RowHeadersVisible = false;
            this.dataGridViewSolution.RowTemplate.Height = 23;
            this.dataGridViewSolution.Size = new System.Drawing.Size(344, 198);
            this.dataGridViewSolution.TabIndex = 16;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panel.Controls.Add(this.labelPanelLocationHelper);
            this.panel.Location = new System.Drawing.Point(783, 80);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(403, 400);
            this.panel.TabIndex = 12;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // labelPanelLocationHelper
            // 
            this.labelPanelLocationHelper.AutoSize = true;
            this.labelPanelLocationHelper.Location = new System.Drawing.Point(0, 0);
            this.labelPanelLocationHelper.Name = "labelPanelLocationHelper";
            this.labelPanelLocationHelper.Size = new System.Drawing.Size(0, 12);
            this.labelPanelLocationHelper.TabIndex = 0;
            // 
            // panelScroll
            // 
            this.panelScroll.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.panelScroll.Location = new System.Drawing.Point(12, 189);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(414, 10);
            this.panelScroll.TabIndex = 33;
            // 
            // BackTrackNQueenProb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1198, 504);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.dataGridViewSolution);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.listBoxCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BackTrackNQueenProb";
            this.Text = "n皇后问题";
            this.Load += new System.EventHandler(this.BackTrackNQueenProb_Load);
            this.panelManip.ResumeLayout(false);
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSolution)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
