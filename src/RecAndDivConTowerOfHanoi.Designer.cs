namespace AlgSimulation
{
    partial class RecAndDivConTowerOfHanoi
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecAndDivConTowerOfHanoi));
            this.buttonResetNum = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNum = new System.Windows.Forms.TextBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.panelInput = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panelManip = new System.Windows.Forms.Panel();
            this.buttonStepOver = new System.Windows.Forms.Button();
            this.richTextBoxAlgIntro = new System.Windows.Forms.RichTextBox();
            this.listBoxCode = new System.Windows.Forms.ListBox();
            this.labela = new System.Windows.Forms.Label();
            this.labelc = new System.Windows.Forms.Label();
            this.labelb = new System.Windows.Forms.Label();
            this.pictureBoxProc = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlgIntro = new System.Windows.Forms.PictureBox();
            this.pictureBoxCode = new System.Windows.Forms.PictureBox();
            this.pictureBoxManip = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput = new System.Windows.Forms.PictureBox();
            this.listBoxProc = new System.Windows.Forms.ListBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panelData = new System.Windows.Forms.Panel();
            this.textBoxMidTower = new System.Windows.Forms.TextBox();
            this.textBoxDestTower = new System.Windows.Forms.TextBox();
            this.textBoxSourceTower = new System.Windows.Forms.TextBox();
            this.textBoxCurrentN = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxData = new System.Windows.Forms.PictureBox();
            this.panel = new MyPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHorizon = new System.Windows.Forms.PictureBox();
            this.panelInput.SuspendLayout();
            this.panelManip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlgIntro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput)).BeginInit();
            this.panelData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxData)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizon)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonResetNum
            // 
            this.buttonResetNum.Location = new System.Drawing.Point(300, 9);
            this.buttonResetNum.Name = "buttonResetNum";
            this.buttonResetNum.Size = new System.Drawing.Size(105, 52);
            this.buttonResetNum.TabIndex = 1;
            this.buttonResetNum.Text = "重置盘子个数";
            this.buttonResetNum.UseVisualStyleBackColor = true;
            this.buttonResetNum.Click += new System.EventHandler(this.buttonResetNum_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "盘子个数:";
            // 
            // textBoxNum
            // 
            this.textBoxNum.Location = new System.Drawing.Point(77, 21);
            this.textBoxNum.Name = "textBoxNum";
            this.textBoxNum.Size = new System.Drawing.Size(21, 21);
            this.textBoxNum.TabIndex = 0;
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(171, 8);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(105, 54);
            this.buttonStart.TabIndex = 4;
            this.buttonStart.Text = "开 始";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Location = new System.Drawing.Point(77, 14);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(105, 39);
            this.buttonNextStep.TabIndex = 5;
            this.buttonNextStep.Text = "下一步";
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(434, 16);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(121, 37);
            this.buttonStop.TabIndex = 6;
            this.buttonStop.Text = "停 止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelInput.Controls.Add(this.label2);
            this.panelInput.Controls.Add(this.label1);
            this.panelInput.Controls.Add(this.textBoxNum);
            this.panelInput.Controls.Add(this.buttonStart);
            this.panelInput.Controls.Add(this.buttonResetNum);
            this.panelInput.Location = new System.Drawing.Point(309, 12);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(845, 72);
            this.panelInput.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(104, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "(1-8)";
            // 
            // panelManip
            // 
            this.panelManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelManip.Controls.Add(this.buttonStepOver);
            this.panelManip.Controls.Add(this.buttonNextStep);
            this.panelManip.Controls.Add(this.buttonStop);
            this.panelManip.Location = new System.Drawing.Point(309, 433);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(845, 69);
            this.panelManip.TabIndex = 8;
            // 
            // buttonStepOver
            // 
            this.buttonStepOver.Location = new System.Drawing.Point(256, 14);
            this.buttonStepOver.Name = "buttonStepOver";
            this.buttonStepOver.Size = new System.Drawing.Size(107, 39);
            this.buttonStepOver.TabIndex = 7;
            this.buttonStepOver.Text = "全速运行";
            this.buttonStepOver.UseVisualStyleBackColor = true;
            this.buttonStepOver.Click += new System.EventHandler(this.buttonStepOver_Click);
            // 
            // richTextBoxAlgIntro
            // 
            this.richTextBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.richTextBoxAlgIntro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxAlgIntro.Location = new System.Drawing.Point(12, 12);
            this.richTextBoxAlgIntro.Name = "richTextBoxAlgIntro";
            this.richTextBoxAlgIntro.ReadOnly = true;
            this.richTextBoxAlgIntro.Size = new System.Drawing.Size(265, 246);
            this.richTextBoxAlgIntro.TabIndex = 9;
            this.richTextBoxAlgIntro.Text = resources.GetString("richTextBoxAlgIntro.Text");
            // 
            // listBoxCode
            // 
            this.listBoxCode.BackColor = System.Drawing.Color.LightGreen;
            this.listBoxCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxCode.ForeColor = System.Drawing.Color.Black;
            this.listBoxCode.FormattingEnabled = true;
            this.listBoxCode.ItemHeight = 12;
            this.listBoxCode.Items.AddRange(new object[] {
            "//汉诺塔问题递归算法",
            "void hanoi(int n, int a, int b, int c)",
            "{",
            "  if (n == 1)",
            "  {",
            "    move(a, b);",
            "  }",
            "  else",
            "  {",
            "    hanoi(n - 1, a, c, b);",
            "    move(a, b);",
            "    hanoi(n - 1, c, b, a);",
            "  }",
            "}"});
            this.listBoxCode.Location = new System.Drawing.Point(12, 270);
            this.listBoxCode.Name = "listBoxCode";
            this.listBoxCode.Size = new System.Drawing.Size(265, 232);
            this.listBoxCode.TabIndex = 10;
            this.listBoxCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxCode_DrawItem);
            // 
            // labela
            // 
            this.labela.AutoSize = true;
            this.labela.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labela.ForeColor = System.Drawing.Color.Red;
            this.labela.Location = new System.Drawing.Point(692, 398);
            this.labela.Name = "labela";
            this.labela.Size = new System.Drawing.Size(21, 24);
            this.labela.TabIndex = 11;
            this.labela.Text = "a";
            this.labela.Visible = false;
            // 
            // labelc
            // 
            this.labelc.AutoSize = true;
            this.labelc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelc.ForeColor = System.Drawing.Color.Red;
            this.labelc.Location = new System.Drawing.Point(862, 398);
            this.labelc.Name = "labelc";
            this.labelc.Size = new System.Drawing.Size(21, 24);
            this.labelc.TabIndex = 11;
            this.labelc.Text = "c";
            this.labelc.Visible = false;
            // 
            // labelb
            // 
            this.labelb.AutoSize = true;
            this.labelb.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelb.ForeColor = System.Drawing.Color.Red;
            this.labelb.Location = new System.Drawing.Point(1034, 398);
            this.labelb.Name = "labelb";
            this.labelb.Size = new System.Drawing.Size(22, 24);
            this.labelb.TabIndex = 11;
            this.labelb.Text = "b";
            this.labelb.Visible = false;
            // 
            // pictureBoxProc
            // 
            this.pictureBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pictureBoxProc.Location = new System.Drawing.Point(299, 178);
            this.pictureBoxProc.Name = "pictureBoxProc";
            this.pictureBoxProc.Size = new System.Drawing.Size(10, 23);
            this.pictureBoxProc.TabIndex = 13;
            this.pictureBoxProc.TabStop = false;
            // 
            // pictureBoxAlgIntro
            // 
            this.pictureBoxAlgIntro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictureBoxAlgIntro.Location = new System.Drawing.Point(276, 12);
            this.pictureBoxAlgIntro.Name = "pictureBoxAlgIntro";
            this.pictureBoxAlgIntro.Size = new System.Drawing.Size(10, 25);
            this.pictureBoxAlgIntro.TabIndex = 13;
            this.pictureBoxAlgIntro.TabStop = false;
            // 
            // pictureBoxCode
            // 
            this.pictureBoxCode.BackColor = System.Drawing.Color.LightGreen;
            this.pictureBoxCode.Location = new System.Drawing.Point(276, 472);
            this.pictureBoxCode.Name = "pictureBoxCode";
            this.pictureBoxCode.Size = new System.Drawing.Size(10, 30);
            this.pictureBoxCode.TabIndex = 13;
            this.pictureBoxCode.TabStop = false;
            // 
            // pictureBoxManip
            // 
            this.pictureBoxManip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pictureBoxManip.Location = new System.Drawing.Point(299, 472);
            this.pictureBoxManip.Name = "pictureBoxManip";
            this.pictureBoxManip.Size = new System.Drawing.Size(10, 30);
            this.pictureBoxManip.TabIndex = 13;
            this.pictureBoxManip.TabStop = false;
            // 
            // pictureBoxInput
            // 
            this.pictureBoxInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictureBoxInput.Location = new System.Drawing.Point(299, 12);
            this.pictureBoxInput.Name = "pictureBoxInput";
            this.pictureBoxInput.Size = new System.Drawing.Size(10, 25);
            this.pictureBoxInput.TabIndex = 13;
            this.pictureBoxInput.TabStop = false;
            // 
            // listBoxProc
            // 
            this.listBoxProc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.listBoxProc.ForeColor = System.Drawing.Color.Black;
            this.listBoxProc.FormattingEnabled = true;
            this.listBoxProc.ItemHeight = 12;
            this.listBoxProc.Location = new System.Drawing.Point(309, 89);
            this.listBoxProc.Name = "listBoxProc";
            this.listBoxProc.Size = new System.Drawing.Size(276, 232);
            this.listBoxProc.TabIndex = 14;
            // 
            // panelScroll
            // 
            this.panelScroll.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.panelScroll.Location = new System.Drawing.Point(12, 261);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(265, 10);
            this.panelScroll.TabIndex = 17;
            // 
            // panelData
            // 
            this.panelData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelData.Controls.Add(this.textBoxMidTower);
            this.panelData.Controls.Add(this.textBoxDestTower);
            this.panelData.Controls.Add(this.textBoxSourceTower);
            this.panelData.Controls.Add(this.textBoxCurrentN);
            this.panelData.Controls.Add(this.label6);
            this.panelData.Controls.Add(this.label5);
            this.panelData.Controls.Add(this.label4);
            this.panelData.Controls.Add(this.label3);
            this.panelData.Location = new System.Drawing.Point(309, 326);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(276, 68);
            this.panelData.TabIndex = 18;
            // 
            // textBoxMidTower
            // 
            this.textBoxMidTower.Enabled = false;
            this.textBoxMidTower.Location = new System.Drawing.Point(203, 44);
            this.textBoxMidTower.Name = "textBoxMidTower";
            this.textBoxMidTower.Size = new System.Drawing.Size(32, 21);
            this.textBoxMidTower.TabIndex = 1;
            // 
            // textBoxDestTower
            // 
            this.textBoxDestTower.Enabled = false;
            this.textBoxDestTower.Location = new System.Drawing.Point(79, 44);
            this.textBoxDestTower.Name = "textBoxDestTower";
            this.textBoxDestTower.Size = new System.Drawing.Size(32, 21);
            this.textBoxDestTower.TabIndex = 1;
            // 
            // textBoxSourceTower
            // 
            this.textBoxSourceTower.Enabled = false;
            this.textBoxSourceTower.Location = new System.Drawing.Point(203, 13);
            this.textBoxSourceTower.Name = "textBoxSourceTower";
            this.textBoxSourceTower.Size = new System.Drawing.Size(32, 21);
            this.textBoxSourceTower.TabIndex = 1;
            // 
            // textBoxCurrentN
            // 
            this.textBoxCurrentN.Enabled = false;
            this.textBoxCurrentN.Location = new System.Drawing.Point(79, 13);
            this.textBoxCurrentN.Name = "textBoxCurrentN";
            this.textBoxCurrentN.Size = new System.Drawing.Size(32, 21);
            this.textBoxCurrentN.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(149, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "过度塔:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(26, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "目的塔:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(161, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "源塔:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(56, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "n:";
            // 
            // pictureBoxData
            // 
            this.pictureBoxData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictureBoxData.Location = new System.Drawing.Point(299, 346);
            this.pictureBoxData.Name = "pictureBoxData";
            this.pictureBoxData.Size = new System.Drawing.Size(10, 23);
            this.pictureBoxData.TabIndex = 19;
            this.pictureBoxData.TabStop = false;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.pictureBox1);
            this.panel.Controls.Add(this.pictureBox3);
            this.panel.Controls.Add(this.pictureBox2);
            this.panel.Controls.Add(this.pictureBoxHorizon);
            this.panel.Location = new System.Drawing.Point(591, 88);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(563, 308);
            this.panel.TabIndex = 0;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Blue;
            this.pictureBox1.Location = new System.Drawing.Point(107, 90);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 205);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Blue;
            this.pictureBox3.Location = new System.Drawing.Point(448, 90);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(10, 205);
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Blue;
            this.pictureBox2.Location = new System.Drawing.Point(276, 90);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(10, 205);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // pictureBoxHorizon
            // 
            this.pictureBoxHorizon.BackColor = System.Drawing.Color.Blue;
            this.pictureBoxHorizon.Location = new System.Drawing.Point(18, 294);
            this.pictureBoxHorizon.Name = "pictureBoxHorizon";
            this.pictureBoxHorizon.Size = new System.Drawing.Size(541, 12);
            this.pictureBoxHorizon.TabIndex = 0;
            this.pictureBoxHorizon.TabStop = false;
            this.pictureBoxHorizon.Visible = false;
            // 
            // RecAndDivConTowerOfHanoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1167, 506);
            this.Controls.Add(this.pictureBoxData);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelScroll);
            this.Controls.Add(this.listBoxProc);
            this.Controls.Add(this.pictureBoxInput);
            this.Controls.Add(this.pictureBoxAlgIntro);
            this.Controls.Add(this.pictureBoxManip);
            this.Controls.Add(this.pictureBoxCode);
            this.Controls.Add(this.pictureBoxProc);
            this.Controls.Add(this.labelb);
            this.Controls.Add(this.labelc);
            this.Controls.Add(this.labela);
            this.Controls.Add(this.listBoxCode);
            this.Controls.Add(this.richTextBoxAlgIntro);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RecAndDivConTowerOfHanoi";
            this.Text = "汉诺塔问题";
            this.Load += new System.EventHandler(this.RecAndDivConTowerOfHanoi_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RecAndDivConTowerOfHanoi_Paint);
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.panelManip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlgIntro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput)).EndInit();
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxData)).EndInit();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHorizon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonResetNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNum;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonNextStep;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBoxHorizon;
        private MyPanel panel;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Panel panelManip;
        private System.Windows.Forms.RichTextBox richTextBoxAlgIntro;
        private System.Windows.Forms.ListBox listBoxCode;
        private System.Windows.Forms.Label labela;
        private System.Windows.Forms.Label labelc;
        private System.Windows.Forms.Label labelb;
        private System.Windows.Forms.PictureBox pictureBoxProc;
        private System.Windows.Forms.PictureBox pictureBoxAlgIntro;
        private System.Windows.Forms.PictureBox pictureBoxCode;
        private System.Windows.Forms.PictureBox pictureBoxManip;
        private System.Windows.Forms.PictureBox pictureBoxInput;
        private System.Windows.Forms.ListBox listBoxProc;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.Button buttonStepOver;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.TextBox textBoxMidTower;
        private System.Windows.Forms.TextBox textBoxDestTower;
        private System.Windows.Forms.TextBox textBoxSourceTower;
        private System.Windows.Forms.TextBox textBoxCurrentN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxData;
    }
}
