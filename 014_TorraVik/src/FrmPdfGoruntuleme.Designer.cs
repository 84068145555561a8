namespace TorraVik
{
    partial class FrmPdfGoruntuleme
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
            this.webFatura = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webFatura
            // 
            this.webFatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webFatura.Location = new System.Drawing.Point(0, 0);
            this.webFatura.Name = "webFatura";
            this.webFatura.Size = new System.Drawing.Size(900, 700);
            this.webFatura.TabIndex = 0;
            // 
            // FrmPdfGoruntuleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.webFatura);
            this.Name = "FrmPdfGoruntuleme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fatura Görüntüleme";
            this.Load += new System.EventHandler(this.FrmPdfGoruntuleme_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser webFatura;
    }
}
