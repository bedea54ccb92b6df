/*
 * Lets the user pick a background colour from a grid of swatches and hands it to whoever set the
 * public getColor delegate. The grid is painted once into a cached bitmap. Mouse positions are
 * turned into a column and row with the same arithmetic used for drawing, and GetColorFromij maps
 * that cell to a colour. Hovering previews the colour in the picture box and RGB text boxes, a
 * click records it, leaving the panel restores the clicked colour, and Confirm or a double-click
 * passes the result on before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlgSimulation
{
    /// <summary>
    /// Receives the colour chosen in AlterBackGroudColorForm.
    /// </summary>
    public delegate void GetColor(Color color);

    public class AlterBackGroudColorForm : Form
    {
        private Button buttonConfirm;
        private Panel panelBGC;
        private Button buttonCancel;
        private Panel panelManip;
        private Panel panelColorValue;
        private Label LabelRed;
        private TextBox textBoxBlue;
        private TextBox textBoxGreen;
        private TextBox textBoxRed;
        private Label labelBlue;
        private Label labelGreen;
        private Label labelPanelBGCLocationHelper;
        private PictureBox pictureBoxDemo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.buttonConfirm = new System.Windows.Forms.Button();
            this.panelBGC = new System.Windows.Forms.Panel();
            this.labelPanelBGCLocationHelper = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelManip = new System.Windows.Forms.Panel();
            this.panelColorValue = new System.Windows.Forms.Panel();
            this.pictureBoxDemo = new System.Windows.Forms.PictureBox();
            this.textBoxBlue = new System.Windows.Forms.TextBox();
            this.textBoxGreen = new System.Windows.Forms.TextBox();
            this.textBoxRed = new System.Windows.Forms.TextBox();
            this.labelBlue = new System.Windows.Forms.Label();
            this.labelGreen = new System.Windows.Forms.Label();
            this.LabelRed = new System.Windows.Forms.Label();
            this.panelBGC.SuspendLayout();
            this.panelManip.SuspendLayout();
            this.panelColorValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDemo)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonConfirm
            // 
            this.buttonConfirm.Location = new System.Drawing.Point(81, 8);
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Size = new System.Drawing.Size(73, 31);
            this.buttonConfirm.TabIndex = 0;
            this.buttonConfirm.Text = "确定";
            this.buttonConfirm.UseVisualStyleBackColor = true;
            this.buttonConfirm.Click += new System.EventHandler(this.buttonConfirm_Click);
            // 
            // panelBGC
            // 
            this.panelBGC.BackColor = System.Drawing.Color.Aqua;
            this.panelBGC.Controls.Add(this.labelPanelBGCLocationHelper);
            this.panelBGC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelBGC.Location = new System.Drawing.Point(12, 41);
            this.panelBGC.Name = "panelBGC";
            this.panelBGC.Size = new System.Drawing.Size(309, 190);
            this.panelBGC.TabIndex = 1;
            this.panelBGC.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBGC_Paint);
            this.panelBGC.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelBGC_MouseDoubleClick);
            this.panelBGC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBGC_MouseDown);
            this.panelBGC.MouseLeave += new System.EventHandler(this.panelBGC_MouseLeave);
            this.panelBGC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelBGC_MouseMove);
            // 
            // labelPanelBGCLocationHelper
            // 
            this.labelPanelBGCLocationHelper.AutoSize = true;
            this.labelPanelBGCLocationHelper.Location = new System.Drawing.Point(0, 0);
            this.labelPanelBGCLocationHelper.Name = "labelPanelBGCLocationHelper";
            this.labelPanelBGCLocationHelper.Size = new System.Drawing.Size(0, 12);
            this.labelPanelBGCLocationHelper.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(160, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(73, 31);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelManip
            // 
            this.panelManip.Controls.Add(this.buttonConfirm);
            this.panelManip.Controls.Add(this.buttonCancel);
            this.panelManip.Location = new System.Drawing.Point(13, 237);
            this.panelManip.Name = "panelManip";
            this.panelManip.Size = new System.Drawing.Size(308, 43);
            this.panelManip.TabIndex = 2;
            // 
            // panelColorValue
            // 
            this.panelColorValue.Controls.Add(this.pictureBoxDemo);
            this.panelColorValue.Controls.Add(this.textBoxBlue);
            this.panelColorValue.Controls.Add(this.textBoxGreen);
            this.panelColorValue.Controls.Add(this.textBoxRed);
            this.panelColorValue.Controls.Add(this.labelBlue);
            this.panelColorValue.Controls.Add(this.labelGreen);
            this.panelColorValue.Controls.Add(this.LabelRed);
            this.panelColorValue.Location = new System.Drawing.Point(13, 5);
            this.panelColorValue.Name = "panelColorValue";
            this.panelColorValue.Size = new System.Drawing.Size(308, 30);
            this.panelColorValue.TabIndex = 3;
            // 
            // pictureBoxDemo
            // 
            this.pictureBoxDemo.Location = new System.Drawing.Point(229, 6);
            this.pictureBoxDemo.Name = "pictureBoxDemo";
            this.pictureBoxDemo.Size = new System.Drawing.Size(42, 17);
            this.pictureBoxDemo.TabIndex = 2;
            this.pictureBoxDemo.TabStop = false;
            // 
            // textBoxBlue
            // 
            this.textBoxBlue.Location = new System.Drawing.Point(181, 4);
            this.textBoxBlue.Name = "textBoxBlue";
            this.textBoxBlue.Size = new System.Drawing.Size(27, 21);
            this.textBoxBlue.TabIndex = 1;
            // 
            // textBoxGreen
            // 
            this.textBoxGreen.Location = new System.Drawing.Point(111, 3);
            this.textBoxGreen.Name = "textBoxGreen";
            this.textBoxGreen.Size = new System.Drawing.Size(27, 21);
            this.textBoxGreen.TabIndex = 1;
            // 
            // textBoxRed
            // 
            this.textBoxRed.Location = new System.Drawing.Point(42, 4);
            this.textBoxRed.Name = "textBoxRed";
            this.textBoxRed.Size = new System.Drawing.Size(27, 21);
            this.textBoxRed.TabIndex = 1;
            // 
            // labelBlue
            // 
            this.labelBlue.AutoSize = true;
            this.labelBlue.ForeColor = System.Drawing.Color.Blue;
            this.labelBlue.Location = new System.Drawing.Point(149, 7);
            this.labelBlue.Name = "labelBlue";
            this.labelBlue.Size = new System.Drawing.Size(35, 12);
            this.labelBlue.TabIndex = 0;
            this.labelBlue.Text = "Blue:";
            // 
            // labelGreen
            // 
            this.labelGreen.AutoSize = true;
            this.labelGreen.ForeColor = System.Drawing.Color.Green;
            this.labelGreen.Location = new System.Drawing.Point(75, 7);
            this.labelGreen.Name = "labelGreen";
            this.labelGreen.Size = new System.Drawing.Size(41, 12);
            this.labelGreen.TabIndex = 0;
            this.labelGreen.Text = "Green:";
            // 
            // LabelRed
            // 
            this.LabelRed.AutoSize = true;
            this.LabelRed.ForeColor = System.Drawing.Color.Red;
            this.LabelRed.Location = new System.Drawing.Point(17, 7);
            this.LabelRed.Name = "LabelRed";
            this.LabelRed.Size = new System.Drawing.Size(29, 12);
            this.LabelRed.TabIndex = 0;
            this.LabelRed.Text = "Red:";
            // 
            // AlterBackGroudColorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(334, 293);
            this.Controls.Add(this.panelColorValue);
            this.Controls.Add(this.panelManip);
            this.Controls.Add(this.panelBGC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AlterBackGroudColorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择背景颜色";
            this.Load += new System.EventHandler(this.AlterBackGroudColorForm_Load);
            this.panelBGC.ResumeLayout(false);
            this.panelBGC.PerformLayout();
            this.panelManip.ResumeLayout(false);
            this.panelColorValue.ResumeLayout(false);
            this.panelColorValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDemo)).EndInit();
            this.ResumeLayout(false);

        }

        public AlterBackGroudColorForm()
        {
            InitializeComponent();
        }

        public AlterBackGroudColorForm(Point Location)
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;
            this.Location = Location;
        }

        /// <summary>
        /// Called with the chosen colour on Confirm or double-click. When it is left null, picking
        /// a colour only closes the form.
        /// </summary>
        public GetColor getColor = null;

        private void AlterBackGroudColorForm_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.CenterParent;
        }


        /// <summary>
        /// Edge length in pixels of each swatch. Drawing and all hit tests divide by it, so
        /// changing it moves both together.
        /// </summary>
        int adder = 15;
        private void panelBGC_Paint(object sender, PaintEventArgs e)
        {
            // The bitmap is built on the first Paint only and reused afterwards, so later repaints
            // just copy it. It is sized from the panel at that moment.
            if (DrawBitmap == null)
            {
                Bitmap bitmap = new Bitmap(panelBGC.Size.Width, panelBGC.Size.Height);
                Graphics g = Graphics.FromImage(bitmap);
                g.Clear(Color.White);

                // With the helper label at (0,0), the first swatch sits at (4,4). Twenty columns
                // by 12 rows of 15 pixels reach 304 by 184, which fits inside the 309 by 190
                // panel.
                Point pt0 = new Point(labelPanelBGCLocationHelper.Location.X + 2, labelPanelBGCLocationHelper.Location.Y + 2);
                for (int i = 0; i < 20; i++)
                {
                    for (int j = 0; j < 12; j++)
                    {
                        Point ptTemp = new Point(pt0.X + 2 + i * adder, pt0.Y + 2 + j * adder);
                        Color c = GetColorFromij(i, j);
                        g.DrawRectangle(Pens.Black, ptTemp.X, ptTemp.Y, adder, adder);
                        using (SolidBrush brush = new SolidBrush(c)) g.FillRectangle(brush, ptTemp.X, ptTemp.Y, adder, adder);
                    }
                }
                g.Dispose();
                DrawBitmap = bitmap;
            }
            e.Graphics.DrawImage(DrawBitmap, 0, 0);
        }

        private void panelBGC_MouseMove(object sender, MouseEventArgs e)
        {
            Point pt = new Point(e.X, e.Y);
            Point pt0 = new Point(labelPanelBGCLocationHelper.Location.X + 2, labelPanelBGCLocationHelper.Location.Y + 2);
            // Swatches start 2 pixels past pt0, as drawn. Integer division truncates toward zero.
            // X = 100 with pt0.X = 2 gives 96 / 15 = 6, so column 6. Positions left of the grid
            // also give 0, and cells beyond it give black.
            int i = (pt.X - pt0.X - 2) / adder;
            int j = (pt.Y - pt0.Y - 2) / adder;
            Color c = GetColorFromij(i, j);
            pictureBoxDemo.BackColor = c;
            pictureBoxDemo.Refresh();
            textBoxRed.Text = c.R.ToString();
            textBoxGreen.Text = c.G.ToString();
            textBoxBlue.Text = c.B.ToString();
        }
        /// <summary>
        /// Columns 2 to 19 split into three blocks of six, and rows into two blocks of six. The
        /// block fixes red in steps of 50 (0 to 250), the column within the block sets green, and
        /// the row within it sets blue. For i = 10, j = 8 the cell is in the middle lower block,
        /// giving R 200, G (10-8)*50 = 100, B (8-6)*50 = 100. Columns 0 and 1, and any index
        /// outside 0-19 by 0-11, stay black.
        /// </summary>
        private Color GetColorFromij(int i, int j)
        {
            Color c = Color.FromArgb(0, 0, 0);

            if (i >= 2 && i <= 7 && j >= 0 && j <= 5)
            {
                c = Color.FromArgb(0, (i - 2) * 50, j * 50);
            }
            if (i >= 8 && i <= 13 && j >= 0 && j <= 5)
            {
                c = Color.FromArgb(50, (i - 8) * 50, j * 50);
            }
            if (i >= 14 && i <= 19 && j >= 0 && j <= 5)
            {
                c = Color.FromArgb(100, (i - 14) * 50, j * 50);
            }
            if (i >= 2 && i <= 7 && j >= 6 && j <= 11)
            {
                c = Color.FromArgb(150, (i - 2) * 50, (j - 6) * 50);
            }
            if (i >= 8 && i <= 13 && j >= 6 && j <= 11)
            {
                c = Color.FromArgb(200, (i - 8) * 50, (j - 6) * 50);
            }
            if (i >= 14 && i <= 19 && j >= 6 && j <= 11)
            {
                c = Color.FromArgb(250, (i - 14) * 50, (j - 6) * 50);
            }
            return c;
        }

        private Bitmap DrawBitmap = null;
        /// <summary>
        /// Holds the last clicked colour. Before any click it is the default Color, whose channels
        /// read as 0.
        /// </summary>
        private Color UserClickColor;

        private void panelBGC_MouseDown(object sender, MouseEventArgs e)
        {
            Point pt = new Point(e.X, e.Y);
            Point pt0 = new Point(labelPanelBGCLocationHelper.Location.X + 2, labelPanelBGCLocationHelper.Location.Y + 2);
            int i = (pt.X - pt0.X - 2) / adder;
            int j = (pt.Y - pt0.Y - 2) / adder;
            UserClickColor = GetColorFromij(i, j);
            pictureBoxDemo.BackColor = UserClickColor;
            pictureBoxDemo.Refresh();
            textBoxRed.Text = UserClickColor.R.ToString();
            textBoxGreen.Text = UserClickColor.G.ToString();
            textBoxBlue.Text = UserClickColor.B.ToString();
        }

        private void panelBGC_MouseLeave(object sender, EventArgs e)
        {
            // Undoes the hover preview so the display again matches the colour that Confirm would
            // apply.
            pictureBoxDemo.BackColor = UserClickColor;
            pictureBoxDemo.Refresh();
            textBoxRed.Text = UserClickColor.R.ToString();
            textBoxGreen.Text = UserClickColor.G.ToString();
            textBoxBlue.Text = UserClickColor.B.ToString();
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirm reads the text boxes, not UserClickColor, so typed values are honoured.
                // Empty or non-numeric text, or a value outside 0 to 255, throws and is logged,
                // and no colour is passed on, yet the form still closes.
                Color c = Color.FromArgb(int.Parse(textBoxRed.Text), int.Parse(textBoxGreen.Text), int.Parse(textBoxBlue.Text));
                DoAlterBackGroudColorWork(c);
            }
            catch (Exception ex)
            {
                LogRecordHelper.WriteLog("改变背景颜色窗体中转换三基色颜色出错：" + ex.Message);
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void panelBGC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Point pt = new Point(e.X, e.Y);
            Point pt0 = new Point(labelPanelBGCLocationHelper.Location.X + 2, labelPanelBGCLocationHelper.Location.Y + 2);
            int i = (pt.X - pt0.X - 2) / adder;
            int j = (pt.Y - pt0.Y - 2) / adder;
            // Double-click applies the cell under the cursor directly, without going through the
            // text boxes.
            UserClickColor = GetColorFromij(i, j);
            DoAlterBackGroudColorWork(UserClickColor);
            Close();
        }

        private void DoAlterBackGroudColorWork(Color color)
        {
            if (getColor != null)
            {
                getColor(color);
            }
        }
    }
}
