namespace DrameRex
{
    partial class FrmEFaturaKontrolDurumu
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
            this.txtHataDurumu = new DevExpress.XtraEditors.MemoEdit();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.txtHataDurumu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHataDurumu.Name = "txtHataDurumu";
            this.txtHataDurumu.Properties.ReadOnly = true;
            this.btnTamam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(460, 28);
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.txtHataDurumu);
            this.Controls.Add(this.btnTamam);
            this.Name = "FrmEFaturaKontrolDurumu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "E-Belge Kontrol Durumu";
            this.Load += new System.EventHandler(this.FrmEFaturaKontrolDurumu_Load);
            this.ResumeLayout(false);
        }

        #endregion

        public DevExpress.XtraEditors.MemoEdit txtHataDurumu;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
    }
}
