namespace AlgSimulation
{
    partial class DynamicProgMatrixChainMul
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicProgMatrixChainMul));
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.panelInput = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonGetData = new System.Windows.Forms.Button();
            this.labelMatrixNum = new System.Windows.Forms.Label();
            this.textBoxMatrixNum = new System.Windows.Forms.TextBox();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.dataGridViewM = new System.Windows.Forms.DataGridView();
            this.dataGridViewS = new System.Windows.Forms.DataGridView();
            this.dataGridViewMatrix = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panelInput.SuspendLayout();
            this.panelManip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMatrix)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(12, 12);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.ReadOnly = true;
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(423, 183);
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
            "//动态规划法(三)：计算最优值(实现)",
            "void MatrixChain(int *p，int n，int **m，int **s)",
            "{",
            "    for (int i = 1; i <= n; i++) ",
            "\tm[i][i] = 0; //矩阵链长度为1",
            "    for (int r = 2; r <= n; r++)  //矩阵链长度为r，逐步增加",
            "    { ",
            "\tfor (int i = 1; i <= n - r+1; i++) ",
            "\t{",
            "\t    int j=i+r-1;",
            "\t    m[i][j] = m[i+1][j]+ p[i-1]*p[i]*p[j];",
            "\t    s[i][j] = i;",
            "\t    for (int k = i+1; k < j; k++) //计算长度为r的最优值",
            "\t    {",
            "\t\tint t = m[i][k] + m[k+1][j] + p[i-1]*p[k]*p[j];",
            "\t\tif (t < m[i][j]) ",
            "\t\t{ ",
            "\t\t     m[i][j] = t; ",
            "\t\t     s[i][j] = k;",
            "\t\t}",
            "\t    }",
            "\t}",
            "    }",
            "}",
            "",
            "//构造最优解",
            "void Traceback( int i, int j, int **s)",
            "{ ",
            "    if(i==j) return;",
            "    Traceback(i, s[i][j], s);",
            "    Traceback(s[i][j]+1, j, s);",
            "    cout<<\"Multiply A\"<<i<<\",\"<<s[i][j]; ",
            "    cout<<\" and A\"<<(s[i][j]+1)<<\",\"<<j<<endl;",
            "}"});
            this.listBoxCode.Location = new System.Drawing.Point(12, 205);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(423, 304);
            this.listBoxCode.TabIndex = 1;
            this.listBoxCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelInput.Controls.Add(this.label7);
            this.panelInput.Controls.Add(this.buttonGetData);
            this.panelInput.Controls.Add(this.labelMatrixNum);
            this.panelInput.Controls.Add(this.textBoxMatrixNum);
            this.panelInput.Location = new System.Drawing.Point(450, 12);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(490, 55);
            this.panelInput.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(113, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "(2-6)";
            // 
            // buttonGetData
            // 
            this.buttonGetData.Location = new System.Drawing.Point(167, 10);
            this.buttonGetData.Name = "buttonGetData";
            this.buttonGetData.Size = new System.Drawing.Size(106, 37);
            this.buttonGetData.TabIndex = 2;
            this.buttonGetData.Text = "生成矩阵";
            this.buttonGetData.UseVisualStyleBackColor = true;
            this.buttonGetData.Click += new System.EventHandler(this.buttonGetData_Click);
            // 
            // labelMatrixNum
            // 
            this.labelMatrixNum.AutoSize = true;
            this.labelMatrixNum.Location = new System.Drawing.Point(20, 23);
            this.labelMatrixNum.Name = "labelMatrixNum";
            this.labelMatrixNum.Size = new System.Drawing.Size(59, 12);
            this.labelMatrixNum.TabIndex = 1;
            this.labelMatrixNum.Text = "矩阵个数:";
            // 
            // textBoxMatrixNum
            // 
            this.textBoxMatrixNum.Location = new System.Drawing.Point(85, 19);
            this.textBoxMatrixNum.Name = "textBoxMatrixNum";
            this.textBoxMatrixNum.Size = new System.Drawing.Size(22, 21);
            this.textBoxMatrixNum.TabIndex = 0;
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Location = new System.Drawing.Point(450, 431);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(490, 73);
            this.panelManip.TabIndex = 3;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(274, 17);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(88, 46);
            this.buttonStepOver.TabIndex = 8;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(393, 17);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(91, 46);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(142, 17);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(95, 46);
            this.buttonNextStep.TabIndex = 1;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(4, 17);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(103, 46);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "开始";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // dataGridViewM
            // 
            this.dataGridViewM.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dataGridViewM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewM.ColumnHeadersVisible = false;
            this.dataGridViewM.Location = new System.Drawing.Point(958, 17);
            this.dataGridViewM.Name = "dataGridViewM";
            this.dataGridViewM.RowHeadersVisible = false;
            this.dataGridViewM.RowTemplate.Height = 23;
            this.dataGridViewM.Size = new System.Drawing.Size(333, 219);
            this.dataGridViewM.TabIndex = 4;
            // 
            // dataGridViewS
            // 
            this.dataGridViewS.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dataGridViewS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewS.ColumnHeadersVisible = false;
            this.dataGridViewS.Location = new System.Drawing.Point(964, 278);
            this.dataGridViewS.Name = "dataGridViewS";
            this.dataGridViewS.RowHeadersVisible = false;
            this.dataGridViewS.RowTemplate.Height = 23;
            this.dataGridViewS.Size = new System.Drawing.Size(333, 211);
            this.dataGridViewS.TabIndex = 4;
            // 
            // dataGridViewMatrix
            // 
            this.dataGridViewMatrix.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridViewMatrix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMatrix.Location = new System.Drawing.Point(450, 73);
            this.dataGridViewMatrix.Name = "dataGridViewMatrix";
            this.dataGridViewMatrix.RowHeadersVisible = false;
            this.dataGridViewMatrix.RowTemplate.Height = 23;
            this.dataGridViewMatrix.Size = new System.Drawing.Size(490, 77);
            this.dataGridViewMatrix.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(952, 385);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "i";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(1136, 263);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "j";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(1130, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "m[i,j]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(946, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "i";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(1136, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "j";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(1130, 493);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "s[i,j]";
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(450, 165);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(490, 244);
            this.listBoxProc.TabIndex = 10;
            // 
            // panelScroll
            // 
            this.panelScroll.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.panelScroll.Location = new System.Drawing.Point(12, 195);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(423, 10);
            this.panelScroll.TabIndex = 24;
            // 
            // DynamicProgMatrixChainMul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1303, 512);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewMatrix);
            this.Controls.Add(this.dataGridViewS);
            this.Controls.Add(this.dataGridViewM);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.listBoxCode);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DynamicProgMatrixChainMul";
            this.Text = "矩阵连乘动态规划算法演示";
            this.Load += new System.EventHandler(this.DynamicProgMatrixChainMul_Load);
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.panelManip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMatrix)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBoxAlgIntro;
        private System.Windows.Forms.ListBox listBoxCode;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Button buttonGetData;
        private System.Windows.Forms.Label labelMatrixNum;
        private System.Windows.Forms.TextBox textBoxMatrixNum;
        private System.Windows.Forms.Panel panelManip;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonNextStep;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.DataGridView dataGridViewM;
        private System.Windows.Forms.DataGridView dataGridViewS;
        private System.Windows.Forms.DataGridView dataGridViewMatrix;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonStepOver;
        private System.Windows.Forms.ListBox listBoxProc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panelScroll;
    }
}
