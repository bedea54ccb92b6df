namespace AlgSimulation
{
    partial class RecAndDivConMergeSort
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecAndDivConMergeSort));
            this.buttonGetData = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.textBoxSum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelGetDataArea = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panel = new MyPanel();
            this.labelStartLocationHelper = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelGetDataArea.SuspendLayout();
            this.panelManip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonGetData
            // 
            this.buttonGetData.Location = new System.Drawing.Point(137, 19);
            this.buttonGetData.Name = "buttonGetData";
            this.buttonGetData.Size = new System.Drawing.Size(97, 45);
            this.buttonGetData.TabIndex = 12;
            this.buttonGetData.Text = "生成数据";
            this.buttonGetData.UseVisualStyleBackColor = true;
            this.buttonGetData.Click += new System.EventHandler(this.buttonGetData_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(432, 25);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(97, 46);
            this.buttonStop.TabIndex = 17;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(166, 25);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(92, 46);
            this.buttonNextStep.TabIndex = 16;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(35, 25);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(91, 46);
            this.buttonStart.TabIndex = 15;
            this.buttonStart.Text = "开始排序";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // textBoxSum
            // 
            this.textBoxSum.Location = new System.Drawing.Point(62, 31);
            this.textBoxSum.Name = "textBoxSum";
            this.textBoxSum.Size = new System.Drawing.Size(24, 21);
            this.textBoxSum.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "元素个数:";
            // 
            // panelGetDataArea
            // 
            this.panelGetDataArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelGetDataArea.Controls.Add(this.label2);
            this.panelGetDataArea.Controls.Add(this.label1);
            this.panelGetDataArea.Controls.Add(this.textBoxSum);
            this.panelGetDataArea.Controls.Add(this.buttonGetData);
            this.panelGetDataArea.Location = new System.Drawing.Point(463, 12);
            this.panelGetDataArea.Name = "panelGetDataArea";
            this.panelGetDataArea.Size = new System.Drawing.Size(258, 83);
            this.panelGetDataArea.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(90, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "(2-12)";
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Location = new System.Drawing.Point(463, 410);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(629, 95);
            this.panelManip.TabIndex = 19;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(298, 25);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(92, 46);
            this.buttonStepOver.TabIndex = 18;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // listBoxCode
            // 
            this.listBoxCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.listBoxCode.BackColor = System.Drawing.Color.LightGreen;
            this.listBoxCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxCode.ForeColor = System.Drawing.Color.Black;
            this.listBoxCode.FormattingEnabled = true;
            this.listBoxCode.ItemHeight = 12;
            this.listBoxCode.Items.AddRange(new object[] {
            "//合并排序的递归算法实现(2路合并的MergeSort)",
            "template <class Type>",
            "void MergeSort(Type a[], int left, int right)",
            "{",
            "    if (left<right)  //至少有2个元素",
            "    {",
            "      //取中点将数组分成左右两半",
            "      int middle=(left+right)/2;  ",
            "      //对左边的排序",
            "      MergeSort(a, left, middle); ",
            "      //对右边的排序",
            "      MergeSort(a, middle+1, right);  ",
            "      //申请一个保存数据的空间",
            "      int *b = new int[right-left+1];",
            "      //将左右排序结果合并到数组b",
            "      Merge(a, b, left, middle, right);  ",
            "      //将排序结果b复制回数组a",
            "      //从b[0]开始赋值到a[left]",
            "      //共赋值right-left+1个元素",
            "      Copy(a, b, left, 0, right-left+1);  ",
            "      delete []b;",
            "   }",
            "}",
            "template <class Type>",
            "void Merge(Type a[],Type b[],int left,int middle,int right)",
            "{",
            "    int i=0, left1=middle+1;",
            "    while(left<=middle || left1<=right)",
            "    {",
            "        if(left==middle+1) ",
            "        {",
            "            //从a数组元素left1开始赋值",
            "            Copy(b,a,i,left1,right-left1+1); ",
            "            break; ",
            "        }",
            "        if(left1==right+1)",
            "        {",
            "            //从a数组元素left开始赋值",
            "            Copy(b,a,i,left,middle-left+1); ",
            "            break;",
            "        }",
            "        if(a[left]>a[left1])",
            "        {",
            "            b[i]=a[left1]; ",
            "            left1++; ",
            "            i++;",
            "        }",
            "        else",
            "        {",
            "            b[i]=a[left];",
            "            left++;",
            "            i++;",
            "        }",
            "    }",
            "}",
            "//将src赋值到dest(从srcLeft到srcRight)，共size个元素 ",
            "template <class Type>",
            "void Copy(Type dest[],Type src[],int destLeft,int srcLeft,int size)",
            "{",
            "    for(int i=srcLeft; i<srcLeft+size; i++) \t",
            "    {",
            "        dest[destLeft++]=src[i];",
            "    }",
            "}"});
            this.listBoxCode.Location = new System.Drawing.Point(2, 177);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(455, 328);
            this.listBoxCode.TabIndex = 21;
            this.listBoxCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(2, 12);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.ReadOnly = true;
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(455, 159);
            this.richTextBoxAlgIntro.TabIndex = 20;
            this.richTextBoxAlgIntro.Text = resources.GetString("richTextBoxAlgIntro.Text");
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listBoxProc.ForeColor = System.Drawing.Color.Black;
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(463, 246);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(629, 160);
            this.listBoxProc.TabIndex = 22;
            // 
            // dataGridView
            // 
            this.dataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Location = new System.Drawing.Point(728, 12);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new System.Drawing.Size(364, 83);
            this.dataGridView.TabIndex = 19;
            // 
            // panelScroll
            // 
            this.panelScroll.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.panelScroll.Location = new System.Drawing.Point(2, 168);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(455, 10);
            this.panelScroll.TabIndex = 23;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.labelStartLocationHelper);
            this.panel.Controls.Add(this.label5);
            this.panel.Controls.Add(this.label4);
            this.panel.Controls.Add(this.label3);
            this.panel.Location = new System.Drawing.Point(463, 101);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(629, 139);
            this.panel.TabIndex = 9;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // labelStartLocationHelper
            // 
            this.labelStartLocationHelper.AutoSize = true;
            this.labelStartLocationHelper.Location = new System.Drawing.Point(58, 24);
            this.labelStartLocationHelper.Name = "labelStartLocationHelper";
            this.labelStartLocationHelper.Size = new System.Drawing.Size(0, 12);
            this.labelStartLocationHelper.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(80, 270);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 12);
            this.label5.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 248);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 12);
            this.label4.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 224);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 0;
            // 
            // RecAndDivConMergeSort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 516);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.listBoxCode);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.panelGetDataArea);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RecAndDivConMergeSort";
            this.Text = "合并排序";
            this.Load += new System.EventHandler(this.RecAndDivConMergeSort_Load);
            this.panelGetDataArea.ResumeLayout(false);
            this.panelGetDataArea.PerformLayout();
            this.panelManip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonGetData;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonNextStep;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.TextBox textBoxSum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private MyPanel panel;
        private System.Windows.Forms.Panel panelGetDataArea;
        private System.Windows.Forms.Panel panelManip;
        private System.Windows.Forms.ListBox listBoxCode;
        private System.Windows.Forms.RichTextBox richTextBoxAlgIntro;
        private System.Windows.Forms.ListBox listBoxProc;
        private System.Windows.Forms.Label labelStartLocationHelper;
        private System.Windows.Forms.Button buttonStepOver;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Panel panelScroll;
    }
}
