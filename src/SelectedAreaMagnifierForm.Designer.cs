namespace AlgSimulation
{
    partial class SelectedAreaMagnifierForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectedAreaMagnifierForm));
            this.SuspendLayout();
            // 
            // SelectedAreaMagnifierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 329);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectedAreaMagnifierForm";
            this.Text = "放大镜窗体";
            this.Load += new System.EventHandler(this.SelectedAreaMagnifierForm_Load);
            this.ResumeLayout(false);
        }
    }
}
