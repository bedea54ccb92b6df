namespace AlgSimulation
{
    partial class DynamicProg0And1KProb
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewItem = new System.Windows.Forms.DataGridView();
            this.dataGridViewM = new System.Windows.Forms.DataGridView();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxKnapsackVolume = new System.Windows.Forms.TextBox();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.panelInput = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonGetData = new System.Windows.Forms.Button();
            this.labelMatrixNum = new System.Windows.Forms.Label();
            this.textBoxItemNum = new System.Windows.Forms.TextBox();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewM)).BeginInit();
            this.panelManip.SuspendLayout();
            this.panelInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewItem
            // 
            this.dataGridViewItem.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridViewItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewItem.Location = new System.Drawing.Point(384, 75);
            this.dataGridViewItem.Name = "dataGridViewItem";
            this.dataGridViewItem.RowHeadersVisible = false;
            this.dataGridViewItem.RowTemplate.Height = 23;
            this.dataGridViewItem.Size = new System.Drawing.Size(350, 144);
            this.dataGridViewItem.TabIndex = 11;
            // 
            // dataGridViewM
            // 
            this.dataGridViewM.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dataGridViewM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewM.ColumnHeadersVisible = false;
            this.dataGridViewM.Location = new System.Drawing.Point(740, 12);
            this.dataGridViewM.Name = "dataGridViewM";
            this.dataGridViewM.RowHeadersVisible = false;
            this.dataGridViewM.RowTemplate.Height = 23;
            this.dataGridViewM.Size = new System.Drawing.Size(505, 207);
            this.dataGridViewM.TabIndex = 10;
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Controls.Add(this.label1);
            this.panelManip.Controls.Add(this.textBoxKnapsackVolume);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Location = new System.Drawing.Point(384, 435);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(861, 70);
            this.panelManip.TabIndex = 9;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(423, 11);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(107, 48);
            this.buttonStepOver.TabIndex = 8;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(573, 11);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(112, 46);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "背包容量:";
            // 
            // textBoxKnapsackVolume
            // 
            this.textBoxKnapsackVolume.Location = new System.Drawing.Point(97, 25);
            this.textBoxKnapsackVolume.Name = "textBoxKnapsackVolume";
            this.textBoxKnapsackVolume.Size = new System.Drawing.Size(22, 21);
            this.textBoxKnapsackVolume.TabIndex = 0;
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(281, 12);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(104, 47);
            this.buttonNextStep.TabIndex = 1;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(143, 12);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(103, 46);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "开始";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelInput.Controls.Add(this.label2);
            this.panelInput.Controls.Add(this.buttonGetData);
            this.panelInput.Controls.Add(this.labelMatrixNum);
            this.panelInput.Controls.Add(this.textBoxItemNum);
            this.panelInput.Location = new System.Drawing.Point(384, 12);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(350, 46);
            this.panelInput.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(113, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "(2-6)";
            // 
            // buttonGetData
            // 
            this.buttonGetData.Location = new System.Drawing.Point(190, 3);
            this.buttonGetData.Name = "buttonGetData";
            this.buttonGetData.Size = new System.Drawing.Size(106, 37);
            this.buttonGetData.TabIndex = 2;
            this.buttonGetData.Text = "生成数据";
            this.buttonGetData.UseVisualStyleBackColor = true;
            this.buttonGetData.Click += new System.EventHandler(this.buttonGetData_Click);
            // 
            // labelMatrixNum
            // 
            this.labelMatrixNum.AutoSize = true;
            this.labelMatrixNum.Location = new System.Drawing.Point(20, 17);
            this.labelMatrixNum.Name = "labelMatrixNum";
            this.labelMatrixNum.Size = new System.Drawing.Size(59, 12);
            this.labelMatrixNum.TabIndex = 1;
            this.labelMatrixNum.Text = "物品件数:";
            // 
            // textBoxItemNum
            // 
            this.textBoxItemNum.Location = new System.Drawing.Point(85, 13);
            this.textBoxItemNum.Name = "textBoxItemNum";
            this.textBoxItemNum.Size = new System.Drawing.Size(22, 21);
            this.textBoxItemNum.TabIndex = 0;
            // 
            // listBoxCode
            // 
            this.listBoxCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listBoxCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxCode.FormattingEnabled = true;
            this.listBoxCode.ItemHeight = 12;
            this.listBoxCode.Items.AddRange(new object[] {
            "//0-1背包问题：最优值m(1,c)的实现",
            "void knapsack(int v[],int *w,int c,int n,int**m)",
            "{",
            "    //1) 仅可选物品n时，容量为j的子问题的最优值",
            "    int jmax=min(w[n]-1,c); ",
            "    for(int j=0; j<=jmax; j++) ",
            "\tm[n][j]=0; //注意j为整数",
            "    for(int j=w[n]; j<=c; j++) ",
            "\tm[n][j]=v[n];",
            "    for(int i=n-1;i>1;i--)//2)逐步增加物品数至n及容量至c",
            "    { ",
            "        //仅可选物品i时，容量为j的子问题的最优值",
            "\tjmax=min(w[i]-1,c); ",
            "\tfor(int j=0; j<=jmax; j++) ",
            "\t    m[i][j]=m[i+1][j];",
            "\tfor(int j=w[i]; j<=c; j++) ",
            "\t    m[i][j]=max(m[i+1][j], m[i+1][j-w[i]]+v[i]);",
            "    }",
            "    m[1][c]=m[2][c]; //处理物品1，最后一件的边界情况",
            "    if(c>=w[1]) ",
            "\tm[1][c]=max(m[1][c],m[2][c-w[1]]+v[1]);",
            "}",
            "",
            "//0-1背包问题：构造最优解。",
            "int traceback(int **m, int *w, int c, int n, int *x)",
            "{",
            "    for(int i=1; i<n; i++) ",
            "    {",
            "\tif(m[i][c]==m[i+1][c])",
            "\t    x[i]=0; //二者相等说明物品i不装入",
            "\telse",
            "\t{",
            "\t    x[i]=1;",
            "\t    c= c- w[i];",
            "\t}",
            "    }",
            "    x[n]=(m[n][c])?1:0;",
            "}"});
            this.listBoxCode.Location = new System.Drawing.Point(3, 232);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(375, 268);
            this.listBoxCode.TabIndex = 7;
            this.listBoxCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(3, 12);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.ReadOnly = true;
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(375, 207);
            this.richTextBoxAlgIntro.TabIndex = 6;
            this.richTextBoxAlgIntro.Text = "0-1背包问题(0-1 Knapsack Problem)：给定n种物品和一背包。物品i的重量是wi，价值为vi，背包的容量为c。如何选择装入背包的物品，使得装入背包中物品的总价值最大?";
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(384, 225);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(861, 208);
            this.listBoxProc.TabIndex = 12;
            // 
            // panelScroll
            // 
            this.panelScroll.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.panelScroll.Location = new System.Drawing.Point(3, 220);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(375, 10);
            this.panelScroll.TabIndex = 32;
            // 
            // DynamicProg0And1KProb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1251, 517);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.dataGridViewItem);
            this.Controls.Add(this.dataGridViewM);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.listBoxCode);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DynamicProg0And1KProb";
            this.Text = "0-1背包问题";
            this.Load += new System.EventHandler(this.DynamicProg0And1KProb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewM)).EndInit();
            this.panelManip.ResumeLayout(false);
            this.panelManip.PerformLayout();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridViewItem;
        private System.Windows.Forms.DataGridView dataGridViewM;
        private System.Windows.Forms.Panel panelManip;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonNextStep;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Button buttonGetData;
        private System.Windows.Forms.Label labelMatrixNum;
        private System.Windows.Forms.TextBox textBoxItemNum;
        private System.Windows.Forms.ListBox listBoxCode;
        private System.Windows.Forms.RichTextBox richTextBoxAlgIntro;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxKnapsackVolume;
        private System.Windows.Forms.Button buttonStepOver;
        private System.Windows.Forms.ListBox listBoxProc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelScroll;
    }
}
