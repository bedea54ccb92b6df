namespace AlgSimulation
{
    partial class GreedyAlgHuffmanCode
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GreedyAlgHuffmanCode));
            this.buttonStart = new System.Windows.Forms.Button();
            this.panel = new System.Windows.Forms.Panel();
            this.labelPanelLocationHelper = new System.Windows.Forms.Label();
            this.dataGridViewCodeTable = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCharNum = new System.Windows.Forms.TextBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.buttonGetCodeTable = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panelInput = new System.Windows.Forms.Panel();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCodeTable)).BeginInit();
            this.panelInput.SuspendLayout();
            this.panelManip.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(12, 3);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(70, 42);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "开始";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.labelPanelLocationHelper);
            this.panel.Location = new System.Drawing.Point(368, 111);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(868, 438);
            this.panel.TabIndex = 1;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // labelPanelLocationHelper
            // 
            this.labelPanelLocationHelper.AutoSize = true;
            this.labelPanelLocationHelper.Location = new System.Drawing.Point(94, 33);
            this.labelPanelLocationHelper.Name = "labelPanelLocationHelper";
            this.labelPanelLocationHelper.Size = new System.Drawing.Size(0, 12);
            this.labelPanelLocationHelper.TabIndex = 0;
            // 
            // dataGridViewCodeTable
            // 
            this.dataGridViewCodeTable.AllowUserToResizeColumns = false;
            this.dataGridViewCodeTable.AllowUserToResizeRows = false;
            this.dataGridViewCodeTable.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridViewCodeTable.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewCodeTable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCodeTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCodeTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCodeTable.Location = new System.Drawing.Point(711, 2);
            this.dataGridViewCodeTable.Name = "dataGridViewCodeTable";
            this.dataGridViewCodeTable.RowHeadersVisible = false;
            this.dataGridViewCodeTable.RowHeadersWidth = 20;
            this.dataGridViewCodeTable.RowTemplate.Height = 23;
            this.dataGridViewCodeTable.Size = new System.Drawing.Size(522, 103);
            this.dataGridViewCodeTable.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "编码字符个数:";
            // 
            // textBoxCharNum
            // 
            this.textBoxCharNum.Location = new System.Drawing.Point(96, 11);
            this.textBoxCharNum.Name = "textBoxCharNum";
            this.textBoxCharNum.Size = new System.Drawing.Size(21, 21);
            this.textBoxCharNum.TabIndex = 3;
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(256, 3);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(71, 42);
            this.buttonStop.TabIndex = 4;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(88, 3);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(70, 42);
            this.buttonNextStep.TabIndex = 5;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // buttonGetCodeTable
            // 
            this.buttonGetCodeTable.Location = new System.Drawing.Point(164, 2);
            this.buttonGetCodeTable.Name = "buttonGetCodeTable";
            this.buttonGetCodeTable.Size = new System.Drawing.Size(102, 38);
            this.buttonGetCodeTable.TabIndex = 6;
            this.buttonGetCodeTable.Text = "获取编码字符";
            this.buttonGetCodeTable.UseVisualStyleBackColor = true;
            this.buttonGetCodeTable.Click += new System.EventHandler(this.buttonGetCodeTable_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(123, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "(1-8)";
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelInput.Controls.Add(this.label1);
            this.panelInput.Controls.Add(this.label2);
            this.panelInput.Controls.Add(this.textBoxCharNum);
            this.panelInput.Controls.Add(this.buttonGetCodeTable);
            this.panelInput.Location = new System.Drawing.Point(368, 2);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(337, 46);
            this.panelInput.TabIndex = 9;
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.buttonStart);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Location = new System.Drawing.Point(368, 54);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(337, 51);
            this.panelManip.TabIndex = 10;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(164, 3);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(86, 42);
            this.buttonStepOver.TabIndex = 6;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(6, 2);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.ReadOnly = true;
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(356, 231);
            this.richTextBoxAlgIntro.TabIndex = 26;
            this.richTextBoxAlgIntro.Text = resources.GetString("richTextBoxAlgIntro.Text");
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(6, 243);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(356, 304);
            this.listBoxProc.TabIndex = 36;
            // 
            // GreedyAlgHuffmanCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1245, 552);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.dataGridViewCodeTable);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GreedyAlgHuffmanCode";
            this.Text = "哈夫曼编码";
            this.Load += new System.EventHandler(this.GreedyAlgHuffmanCode_Load);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCodeTable)).EndInit();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.panelManip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCharNum;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonNextStep;
        private System.Windows.Forms.DataGridView dataGridViewCodeTable;
        private System.Windows.Forms.Button buttonGetCodeTable;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Panel panelManip;
        private System.Windows.Forms.RichTextBox richTextBoxAlgIntro;
        private System.Windows.Forms.ListBox listBoxProc;
        private System.Windows.Forms.Button buttonStepOver;
        private System.Windows.Forms.Label labelPanelLocationHelper;

    }
}
