namespace AlgSimulation
{
    partial class BackTrackLoadingProb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackTrackLoadingProb));
            this.dataGridViewBestSolution = new System.Windows.Forms.DataGridView();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.textBoxFirstSteamerLoadWeight = new System.Windows.Forms.TextBox();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.panelInput = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonGetContainerData = new System.Windows.Forms.Button();
            this.textBoxContainerNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.dataGridViewContainer = new System.Windows.Forms.DataGridView();
            this.dataGridViewCurrentSolution = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelShowData = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxCurrentBestLoadWeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxRemainderContainerWeight = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.textBoxCurrentLoadWeight = new System.Windows.Forms.TextBox();
            this.panel = new AlgSimulation.MyPanel();
            this.labelPanelLocationHelper = new System.Windows.Forms.Label();
            this.panelScroll = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBestSolution)).BeginInit();
            this.panelManip.SuspendLayout();
            this.panelInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCurrentSolution)).BeginInit();
            this.panelShowData.SuspendLayout();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewBestSolution
            // 
            this.dataGridViewBestSolution.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dataGridViewBestSolution.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBestSolution.Location = new System.Drawing.Point(434, 388);
            this.dataGridViewBestSolution.Name = "dataGridViewBestSolution";
            this.dataGridViewBestSolution.RowHeadersVisible = false;
            this.dataGridViewBestSolution.RowTemplate.Height = 23;
            this.dataGridViewBestSolution.Size = new System.Drawing.Size(238, 74);
            this.dataGridViewBestSolution.TabIndex = 23;
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(678, 74);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(512, 412);
            this.listBoxProc.TabIndex = 22;
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(12, 12);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(414, 170);
            this.richTextBoxAlgIntro.TabIndex = 17;
            this.richTextBoxAlgIntro.Text = resources.GetString("richTextBoxAlgIntro.Text");
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Controls.Add(this.textBoxFirstSteamerLoadWeight);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.label2);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Location = new System.Drawing.Point(678, 12);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(508, 52);
            this.panelManip.TabIndex = 21;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(298, 2);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(66, 44);
            this.buttonStepOver.TabIndex = 9;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(393, 0);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(71, 46);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // textBoxFirstSteamerLoadWeight
            // 
            this.textBoxFirstSteamerLoadWeight.Location = new System.Drawing.Point(73, 15);
            this.textBoxFirstSteamerLoadWeight.Name = "textBoxFirstSteamerLoadWeight";
            this.textBoxFirstSteamerLoadWeight.Size = new System.Drawing.Size(33, 21);
            this.textBoxFirstSteamerLoadWeight.TabIndex = 1;
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(206, 2);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(65, 44);
            this.buttonNextStep.TabIndex = 1;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "轮船载重量：";
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(119, 2);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(72, 44);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "开始";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelInput.Controls.Add(this.label7);
            this.panelInput.Controls.Add(this.buttonGetContainerData);
            this.panelInput.Controls.Add(this.textBoxContainerNum);
            this.panelInput.Controls.Add(this.label1);
            this.panelInput.Location = new System.Drawing.Point(432, 12);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(240, 52);
            this.panelInput.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(93, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "(1-6)";
            // 
            // buttonGetContainerData
            // 
            this.buttonGetContainerData.Location = new System.Drawing.Point(142, 9);
            this.buttonGetContainerData.Name = "buttonGetContainerData";
            this.buttonGetContainerData.Size = new System.Drawing.Size(92, 37);
            this.buttonGetContainerData.TabIndex = 2;
            this.buttonGetContainerData.Text = "确定";
            this.buttonGetContainerData.UseVisualStyleBackColor = true;
            this.buttonGetContainerData.Click += new System.EventHandler(this.buttonGetContainerData_Click);
            // 
            // textBoxContainerNum
            // 
            this.textBoxContainerNum.Location = new System.Drawing.Point(69, 17);
            this.textBoxContainerNum.Name = "textBoxContainerNum";
            this.textBoxContainerNum.Size = new System.Drawing.Size(18, 21);
            this.textBoxContainerNum.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "集装箱个数:";
            // 
            // listBoxCode
            // 
            this.listBoxCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listBoxCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxCode.FormattingEnabled = true;
            this.listBoxCode.ItemHeight = 12;
            this.listBoxCode.Items.AddRange(new object[] {
            "//含构造最优解的核心函数BackTrack",
            "template<class T> ",
            "void Loading<T>::BackTrack(int i)//从第i 层节点搜索",
            "{ ",
            "    if (i > n) //位于叶节点 ",
            "    {",
            "        if (cw > bestw) ",
            "        { ",
            "            bestw = cw; ",
            "\t    for(j=1; j<=n; j++) ",
            "\t        bestx[j]=x[j];",
            "        } ",
            "        return; ",
            "    } ",
            "    r - = w[i]; //检查子树 ",
            "    if (cw + w[i] <= c) //尝试x[i] = 1 ",
            "    {",
            "\tx[i] = 1;",
            "        cw += w[i]; ",
            "        BackTrack( i + 1 ) ; ",
            "        cw -= w[i];",
            "    } ",
            "    if (cw + r > bestw) //尝试x[i] = 0",
            "    { ",
            "\tx[i] = 0;",
            "        BackTrack( i + 1 ) ; ",
            "    }",
            "    r += w[i]; ",
            "}"});
            this.listBoxCode.Location = new System.Drawing.Point(12, 197);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(414, 292);
            this.listBoxCode.TabIndex = 18;
            this.listBoxCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // dataGridViewContainer
            // 
            this.dataGridViewContainer.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridViewContainer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewContainer.Location = new System.Drawing.Point(432, 70);
            this.dataGridViewContainer.Name = "dataGridViewContainer";
            this.dataGridViewContainer.RowHeadersVisible = false;
            this.dataGridViewContainer.RowTemplate.Height = 23;
            this.dataGridViewContainer.Size = new System.Drawing.Size(240, 72);
            this.dataGridViewContainer.TabIndex = 24;
            // 
            // dataGridViewCurrentSolution
            // 
            this.dataGridViewCurrentSolution.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridViewCurrentSolution.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCurrentSolution.Location = new System.Drawing.Point(432, 279);
            this.dataGridViewCurrentSolution.Name = "dataGridViewCurrentSolution";
            this.dataGridViewCurrentSolution.RowHeadersVisible = false;
            this.dataGridViewCurrentSolution.RowTemplate.Height = 23;
            this.dataGridViewCurrentSolution.Size = new System.Drawing.Size(240, 69);
            this.dataGridViewCurrentSolution.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(518, 349);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 19);
            this.label4.TabIndex = 0;
            this.label4.Text = "当前解";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(507, 465);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "当前最优解";
            // 
            // panelShowData
            // 
            this.panelShowData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelShowData.Controls.Add(this.label6);
            this.panelShowData.Controls.Add(this.textBoxCurrentBestLoadWeight);
            this.panelShowData.Controls.Add(this.label5);
            this.panelShowData.Controls.Add(this.textBoxRemainderContainerWeight);
            this.panelShowData.Controls.Add(this.label);
            this.panelShowData.Controls.Add(this.textBoxCurrentLoadWeight);
            this.panelShowData.Location = new System.Drawing.Point(432, 148);
            this.panelShowData.Name = "panelShowData";
            this.panelShowData.Size = new System.Drawing.Size(240, 115);
            this.panelShowData.TabIndex = 25;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(39, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "当前最优载重量:";
            // 
            // textBoxCurrentBestLoadWeight
            // 
            this.textBoxCurrentBestLoadWeight.Enabled = false;
            this.textBoxCurrentBestLoadWeight.Location = new System.Drawing.Point(142, 12);
            this.textBoxCurrentBestLoadWeight.Name = "textBoxCurrentBestLoadWeight";
            this.textBoxCurrentBestLoadWeight.Size = new System.Drawing.Size(33, 21);
            this.textBoxCurrentBestLoadWeight.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(39, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "剩余集装箱重量:";
            // 
            // textBoxRemainderContainerWeight
            // 
            this.textBoxRemainderContainerWeight.Enabled = false;
            this.textBoxRemainderContainerWeight.Location = new System.Drawing.Point(142, 44);
            this.textBoxRemainderContainerWeight.Name = "textBoxRemainderContainerWeight";
            this.textBoxRemainderContainerWeight.Size = new System.Drawing.Size(33, 21);
            this.textBoxRemainderContainerWeight.TabIndex = 1;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.ForeColor = System.Drawing.Color.Red;
            this.label.Location = new System.Drawing.Point(54, 85);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(71, 12);
            this.label.TabIndex = 0;
            this.label.Text = "当前载重量:";
            // 
            // textBoxCurrentLoadWeight
            // 
            this.textBoxCurrentLoadWeight.Enabled = false;
            this.textBoxCurrentLoadWeight.Location = new System.Drawing.Point(142, 80);
            this.textBoxCurrentLoadWeight.Name = "textBoxCurrentLoadWeight";
            this.textBoxCurrentLoadWeight.Size = new System.Drawing.Size(33, 21);
            this.textBoxCurrentLoadWeight.TabIndex = 1;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panel.Controls.Add(this.labelPanelLocationHelper);
            this.panel.Location = new System.Drawing.Point(678, 65);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(507, 10);
            this.panel.TabIndex = 20;
            this.panel.Visible = false;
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
            this.panelScroll.Location = new System.Drawing.Point(12, 185);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(414, 10);
            this.panelScroll.TabIndex = 33;
            // 
            // BackTrackLoadingProb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 520);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.panelShowData);
            this.Controls.Add(this.dataGridViewCurrentSolution);
            this.Controls.Add(this.dataGridViewContainer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dataGridViewBestSolution);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.listBoxCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BackTrackLoadingProb";
            this.Text = "装载问题";
            this.Load += new System.EventHandler(this.BackTrackLoadingProb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBestSolution)).EndInit();
            this.panelManip.ResumeLayout(false);
            this.panelManip.PerformLayout();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCurrentSolution)).EndInit();
            this.panelShowData.ResumeLayout(false);
            this.panelShowData.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewBestSolution;
        private System.Windows.Forms.ListBox listBoxProc;
        private System.Windows.Forms.RichTextBox richTextBoxAlgIntro;
        private System.Windows.Forms.Panel panelManip;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonNextStep;
        private System.Windows.Forms.Button buttonStart;
        private MyPanel panel;
        private System.Windows.Forms.Label labelPanelLocationHelper;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Button buttonGetContainerData;
        private System.Windows.Forms.TextBox textBoxContainerNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBoxCode;
        private System.Windows.Forms.DataGridView dataGridViewContainer;
        private System.Windows.Forms.TextBox textBoxFirstSteamerLoadWeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridViewCurrentSolution;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelShowData;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxCurrentBestLoadWeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxRemainderContainerWeight;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.TextBox textBoxCurrentLoadWeight;
        private System.Windows.Forms.Button buttonStepOver;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panelScroll;
    }
}
