namespace AlgSimulation
{
    partial class BranchAndBoundLoadingProb
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchAndBoundLoadingProb));
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.panelInput = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonGetContainerData = new System.Windows.Forms.Button();
            this.textBoxContainerNum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.textBoxFirstSteamerLoadWeight = new System.Windows.Forms.TextBox();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.panelShowData = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxCurrentNodeLevel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxRemainderContainerWeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxCurrentBestLoadWeight = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.textBoxNodeLoadWeight = new System.Windows.Forms.TextBox();
            this.dataGridViewContainer = new System.Windows.Forms.DataGridView();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panel = new MyPanel();
            this.labelDrawingTreeLocationHelper = new System.Windows.Forms.Label();
            this.labelPanelLocationHelper = new System.Windows.Forms.Label();
            this.panelInput.SuspendLayout();
            this.panelManip.SuspendLayout();
            this.panelShowData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContainer)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(10, 5);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.ReadOnly = true;
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(348, 211);
            this.richTextBoxAlgIntro.TabIndex = 25;
            this.richTextBoxAlgIntro.Text = resources.GetString("richTextBoxAlgIntro.Text");
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.panelInput.Controls.Add(this.label4);
            this.panelInput.Controls.Add(this.buttonGetContainerData);
            this.panelInput.Controls.Add(this.textBoxContainerNum);
            this.panelInput.Controls.Add(this.label1);
            this.panelInput.Location = new System.Drawing.Point(364, 5);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(331, 35);
            this.panelInput.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(103, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "(1-4)";
            // 
            // buttonGetContainerData
            // 
            this.buttonGetContainerData.Location = new System.Drawing.Point(184, 0);
            this.buttonGetContainerData.Name = "buttonGetContainerData";
            this.buttonGetContainerData.Size = new System.Drawing.Size(80, 34);
            this.buttonGetContainerData.TabIndex = 2;
            this.buttonGetContainerData.Text = "确定";
            this.buttonGetContainerData.UseVisualStyleBackColor = true;
            this.buttonGetContainerData.Click += new System.EventHandler(this.buttonGetContainerData_Click);
            // 
            // textBoxContainerNum
            // 
            this.textBoxContainerNum.Location = new System.Drawing.Point(77, 8);
            this.textBoxContainerNum.Name = "textBoxContainerNum";
            this.textBoxContainerNum.Size = new System.Drawing.Size(19, 21);
            this.textBoxContainerNum.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "集装箱个数:";
            // 
            // listBoxCode
            // 
            this.listBoxCode.BackColor = System.Drawing.Color.LightGreen;
            this.listBoxCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxCode.FormattingEnabled = true;
            this.listBoxCode.ItemHeight = 12;
            this.listBoxCode.Items.AddRange(new object[] {
            "//队列式实现-优化后的核心函数",
            "template <class Type> ",
            "Type MaxLoading(Type w[], Type c, int n)",
            "{ ",
            "    //初始化 ",
            "    Queue<Type> Q;    //活结点队列 ",
            "    Q.Add(-1);    //同层结点结尾标志 ",
            "    int i = 1;    //当前扩展结点所处的层 ",
            "    Type Ew = 0,    //扩展结点对应的载重量 ",
            "\tbestW = 0;    //当前最优载重量 ",
            "\tr = 0;    //剩余集装箱的重量 ",
            "    for( int j = 2; j <= n; j++)",
            "    { ",
            "\tr += w[j]; ",
            "    }",
            "    while (true) //检查左儿子结点",
            "    {",
            "\tType wt = Ew + w[i] ;",
            "\tif (wt <= c) //可行结点",
            "\t{ ",
            "\t    if(wt > bestw) ",
            "\t        bestw = wt;//提前更新bestw",
            "\t    //加入活结点队列",
            "\t    if(i < n) Q.Add(wt);",
            "\t}",
            "\tif(Ew + r > bestw && i < n) ",
            "\t    Q.add(Ew);",
            "\t//可能含最优解,不含最优解的右儿子被剪枝",
            "\tQ.Delete(Ew); //取下一扩展结点",
            "\tif (Ew == -1) // 同层结点尾部",
            "\t{ ",
            "\t    if (Q.IsEmpty()) ",
            "\t        return bestw;",
            "\t    Q.Add(-1); //同层结点尾部标志",
            "\t    Q.Delete(Ew); //取下一扩展结点",
            "\t    i++; //进入下一层",
            "\t    r -= w[i];",
            "\t}",
            "    }",
            "}"});
            this.listBoxCode.Location = new System.Drawing.Point(10, 230);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(348, 328);
            this.listBoxCode.TabIndex = 26;
            this.listBoxCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Controls.Add(this.textBoxFirstSteamerLoadWeight);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.label2);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Location = new System.Drawing.Point(701, 5);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(526, 35);
            this.panelManip.TabIndex = 31;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(323, 1);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(67, 34);
            this.buttonStepOver.TabIndex = 9;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(396, 0);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(77, 35);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // textBoxFirstSteamerLoadWeight
            // 
            this.textBoxFirstSteamerLoadWeight.Location = new System.Drawing.Point(90, 7);
            this.textBoxFirstSteamerLoadWeight.Name = "textBoxFirstSteamerLoadWeight";
            this.textBoxFirstSteamerLoadWeight.Size = new System.Drawing.Size(33, 21);
            this.textBoxFirstSteamerLoadWeight.TabIndex = 1;
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(252, 0);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(65, 35);
            this.buttonNextStep.TabIndex = 1;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "轮船载重量:";
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(174, 0);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(72, 35);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "开始";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panelShowData
            // 
            this.panelShowData.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.panelShowData.Controls.Add(this.label6);
            this.panelShowData.Controls.Add(this.textBoxCurrentNodeLevel);
            this.panelShowData.Controls.Add(this.label3);
            this.panelShowData.Controls.Add(this.textBoxRemainderContainerWeight);
            this.panelShowData.Controls.Add(this.label5);
            this.panelShowData.Controls.Add(this.textBoxCurrentBestLoadWeight);
            this.panelShowData.Controls.Add(this.label);
            this.panelShowData.Controls.Add(this.textBoxNodeLoadWeight);
            this.panelShowData.Location = new System.Drawing.Point(701, 44);
            this.panelShowData.Name = "panelShowData";
            this.panelShowData.Size = new System.Drawing.Size(526, 75);
            this.panelShowData.TabIndex = 39;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(11, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "当前扩展节点所在层:";
            // 
            // textBoxCurrentNodeLevel
            // 
            this.textBoxCurrentNodeLevel.Enabled = false;
            this.textBoxCurrentNodeLevel.Location = new System.Drawing.Point(129, 6);
            this.textBoxCurrentNodeLevel.Name = "textBoxCurrentNodeLevel";
            this.textBoxCurrentNodeLevel.Size = new System.Drawing.Size(33, 21);
            this.textBoxCurrentNodeLevel.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(172, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "剩余集装箱重量:";
            // 
            // textBoxRemainderContainerWeight
            // 
            this.textBoxRemainderContainerWeight.Enabled = false;
            this.textBoxRemainderContainerWeight.Location = new System.Drawing.Point(266, 37);
            this.textBoxRemainderContainerWeight.Name = "textBoxRemainderContainerWeight";
            this.textBoxRemainderContainerWeight.Size = new System.Drawing.Size(33, 21);
            this.textBoxRemainderContainerWeight.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(27, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "当前最优载重量:";
            // 
            // textBoxCurrentBestLoadWeight
            // 
            this.textBoxCurrentBestLoadWeight.Enabled = false;
            this.textBoxCurrentBestLoadWeight.Location = new System.Drawing.Point(129, 36);
            this.textBoxCurrentBestLoadWeight.Name = "textBoxCurrentBestLoadWeight";
            this.textBoxCurrentBestLoadWeight.Size = new System.Drawing.Size(33, 21);
            this.textBoxCurrentBestLoadWeight.TabIndex = 1;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.ForeColor = System.Drawing.Color.Red;
            this.label.Location = new System.Drawing.Point(172, 10);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(95, 12);
            this.label.TabIndex = 0;
            this.label.Text = "扩展节点载重量:";
            // 
            // textBoxNodeLoadWeight
            // 
            this.textBoxNodeLoadWeight.Enabled = false;
            this.textBoxNodeLoadWeight.Location = new System.Drawing.Point(266, 5);
            this.textBoxNodeLoadWeight.Name = "textBoxNodeLoadWeight";
            this.textBoxNodeLoadWeight.Size = new System.Drawing.Size(33, 21);
            this.textBoxNodeLoadWeight.TabIndex = 1;
            // 
            // dataGridViewContainer
            // 
            this.dataGridViewContainer.BackgroundColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.dataGridViewContainer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewContainer.Location = new System.Drawing.Point(364, 42);
            this.dataGridViewContainer.Name = "dataGridViewContainer";
            this.dataGridViewContainer.RowHeadersVisible = false;
            this.dataGridViewContainer.RowTemplate.Height = 23;
            this.dataGridViewContainer.Size = new System.Drawing.Size(331, 79);
            this.dataGridViewContainer.TabIndex = 37;
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(364, 389);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(863, 172);
            this.listBoxProc.TabIndex = 35;
            // 
            // panelScroll
            // 
            this.panelScroll.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.panelScroll.Location = new System.Drawing.Point(10, 218);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(348, 10);
            this.panelScroll.TabIndex = 40;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.panel.Controls.Add(this.labelDrawingTreeLocationHelper);
            this.panel.Controls.Add(this.labelPanelLocationHelper);
            this.panel.Location = new System.Drawing.Point(364, 118);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(863, 265);
            this.panel.TabIndex = 34;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // labelDrawingTreeLocationHelper
            // 
            this.labelDrawingTreeLocationHelper.AutoSize = true;
            this.labelDrawingTreeLocationHelper.Location = new System.Drawing.Point(422, 15);
            this.labelDrawingTreeLocationHelper.Name = "labelDrawingTreeLocationHelper";
            this.labelDrawingTreeLocationHelper.Size = new System.Drawing.Size(0, 12);
            this.labelDrawingTreeLocationHelper.TabIndex = 1;
            // 
            // labelPanelLocationHelper
            // 
            this.labelPanelLocationHelper.AutoSize = true;
            this.labelPanelLocationHelper.Location = new System.Drawing.Point(0, 0);
            this.labelPanelLocationHelper.Name = "labelPanelLocationHelper";
            this.labelPanelLocationHelper.Size = new System.Drawing.Size(0, 12);
            this.labelPanelLocationHelper.TabIndex = 0;
            // 
            // BranchAndBoundLoadingProb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1239, 562);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.panelShowData);
            this.Controls.Add(this.dataGridViewContainer);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.listBoxCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BranchAndBoundLoadingProb";
            this.Text = "装载问题";
            this.Load += new System.EventHandler(this.BranchAndBoundLoadingProb_Load);
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.panelManip.ResumeLayout(false);
            this.panelManip.PerformLayout();
            this.panelShowData.ResumeLayout(false);
            this.panelShowData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContainer)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox richTextBoxAlgIntro;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Button buttonGetContainerData;
        private System.Windows.Forms.TextBox textBoxContainerNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBoxCode;
        private System.Windows.Forms.Panel panelManip;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.TextBox textBoxFirstSteamerLoadWeight;
        private System.Windows.Forms.Button buttonNextStep;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Panel panelShowData;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxCurrentNodeLevel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxCurrentBestLoadWeight;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.TextBox textBoxNodeLoadWeight;
        private System.Windows.Forms.DataGridView dataGridViewContainer;
        private System.Windows.Forms.ListBox listBoxProc;
        private MyPanel panel;
        private System.Windows.Forms.Label labelPanelLocationHelper;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxRemainderContainerWeight;
        private System.Windows.Forms.Label labelDrawingTreeLocationHelper;
        private System.Windows.Forms.Button buttonStepOver;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelScroll;
    }
}
