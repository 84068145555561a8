namespace TalteTia
{
    partial class TSMServiceHost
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
            this.components = new System.ComponentModel.Container();
            this.lblDurum = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDurum
            // 
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Text = "";
            this.lblDurum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDurum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TSMServiceHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 90);
            this.Controls.Add(this.lblDurum);
            this.Name = "TSMServiceHost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TSM Servisi";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.TSMServiceHost_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TSMServiceHost_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblDurum;
    }
}
