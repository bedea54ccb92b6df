/*
 * Shows read-only introductory texts for dynamic programming and three example problems in a
 * fixed-size window. Load reads four text files once into fields, and switching tabs only changes
 * which cached string the rich text box shows. The tab control is 23 pixels tall, so its pages
 * work as a tab strip and the text appears in the separate box below it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlgSimulation
{
    public class AlgIntroDynamicProg : Form
    {
        private string dynamicProgText;
        private string matrixChainMulText;
        private string cpotText;
        private string knapsackText;
        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private RichTextBox richTextBox;
        private TabPage tabPage6;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TabPage tabPage3;
        private System.ComponentModel.IContainer components = null;

        #region 初始化及加载....

        public AlgIntroDynamicProg()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlgIntroDynamicProg));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage6);
            this.tabControl.Location = new System.Drawing.Point(2, 5);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(391, 23);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(383, 0);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "算法简介";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(383, 0);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "矩阵连乘问题";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(383, 0);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "凸多边形最优三角剖分";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(383, 0);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "0-1背包问题";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // richTextBox
            // 
            this.richTextBox.Location = new System.Drawing.Point(2, 25);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.Size = new System.Drawing.Size(440, 333);
            this.richTextBox.TabIndex = 2;
            this.richTextBox.Text = "";
            // 
            // AlgIntroDynamicProg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 392);
            this.Controls.Add(this.richTextBox);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AlgIntroDynamicProg";
            this.Text = "动态规划算法介绍";
            this.Load += new System.EventHandler(this.AlgIntroDynamicProg_Load);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// All four texts are read inside one try block, so a failure in one read skips the reads
        /// after it. The error is logged, those fields stay null, and the form still opens showing
        /// the first text.
        /// </summary>
        private void AlgIntroDynamicProg_Load(object sender, EventArgs e)
        {
            try
            {
                dynamicProgText = TxtReadHelper.ReadTxt("DynamicProg.txt");
                matrixChainMulText = TxtReadHelper.ReadTxt("DynamicProgMatrixChainMul.txt");
                cpotText = TxtReadHelper.ReadTxt("DynamicProgCPOT.txt");
                knapsackText = TxtReadHelper.ReadTxt("DynamicProg0And1KProb.txt");
            }
            catch (Exception ex)
            {
                LogRecordHelper.WriteLog("读取算法简介出错：" + ex.Message);
            }
            this.richTextBox.Text = dynamicProgText;
        }
        #endregion

        #region 控件事件....
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex follows the order in which pages were added to the tab control, not
            // their TabIndex values. So index 1 is tabPage3 and index 2 is tabPage2, and each case
            // must stay in step with that order.
            switch (this.tabControl.SelectedIndex)
            {
                case 0:
                    richTextBox.Text = ""; 
                    this.richTextBox.Text = dynamicProgText;
                    break;
                case 1:
                    richTextBox.Text = ""; 
                    this.richTextBox.Text = matrixChainMulText;
                    break;
                case 2:
                    richTextBox.Text = ""; 
                    this.richTextBox.Text = cpotText;
                    break;
                case 3:
                    richTextBox.Text = ""; 
                    this.richTextBox.Text = knapsackText;
                    break;
            }
        }
        #endregion
    }
}
