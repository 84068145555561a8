namespace TalteTia.Restaurant.Yeni
{
    partial class frmOdemeBeklet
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
            this.lblBekleyiniz = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblBekleyiniz
            // 
            this.lblBekleyiniz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBekleyiniz.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBekleyiniz.Name = "lblBekleyiniz";
            this.lblBekleyiniz.Text = "Lütfen bekleyiniz...";
            this.lblBekleyiniz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmOdemeBeklet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.Controls.Add(this.lblBekleyiniz);
            this.Name = "frmOdemeBeklet";
            this.Text = "Bekleyiniz";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblBekleyiniz;
    }
}
