namespace TalteTia.Restaurant.Yeni.IPSantralCallerID
{
    partial class IPSantralCallerID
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
            this.lblBilgi = new System.Windows.Forms.Label();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblBilgi
            // 
            this.lblBilgi.Name = "lblBilgi";
            this.lblBilgi.Text = "IP Santral Caller ID";
            this.lblBilgi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBilgi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBilgi.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            // 
            // btnKapat
            // 
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKapat.Height = 40;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // IPSantralCallerID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.lblBilgi);
            this.Controls.Add(this.btnKapat);
            this.Name = "IPSantralCallerID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IP Santral Caller ID";

            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblBilgi;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
