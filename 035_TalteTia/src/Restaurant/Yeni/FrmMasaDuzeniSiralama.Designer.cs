namespace TalteTia.Restaurant.Yeni
{
    partial class FrmMasaDuzeniSiralama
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
            this.lblSutunSayisi = new System.Windows.Forms.Label();
            this.txtSutunSayisi = new DevExpress.XtraEditors.TextEdit();
            this.lblMasaYuksekligi = new System.Windows.Forms.Label();
            this.txtMasaYuksekligi = new DevExpress.XtraEditors.TextEdit();
            this.btnUygula = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblSutunSayisi
            // 
            this.lblSutunSayisi.Name = "lblSutunSayisi";
            this.lblSutunSayisi.Text = "Sütun Sayısı";
            this.lblSutunSayisi.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // txtSutunSayisi
            // 
            this.txtSutunSayisi.Name = "txtSutunSayisi";
            this.txtSutunSayisi.Text = "6";
            this.txtSutunSayisi.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblMasaYuksekligi
            // 
            this.lblMasaYuksekligi.Name = "lblMasaYuksekligi";
            this.lblMasaYuksekligi.Text = "Masa Yüksekliği";
            this.lblMasaYuksekligi.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // txtMasaYuksekligi
            // 
            this.txtMasaYuksekligi.Name = "txtMasaYuksekligi";
            this.txtMasaYuksekligi.Text = "100";
            this.txtMasaYuksekligi.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // btnUygula
            // 
            this.btnUygula.Name = "btnUygula";
            this.btnUygula.Text = "Uygula";
            this.btnUygula.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnUygula.Height = 40;
            this.btnUygula.Click += new System.EventHandler(this.btnUygula_Click);
            // 
            // FrmMasaDuzeniSiralama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.lblSutunSayisi);
            this.Controls.Add(this.txtSutunSayisi);
            this.Controls.Add(this.lblMasaYuksekligi);
            this.Controls.Add(this.txtMasaYuksekligi);
            this.Controls.Add(this.btnUygula);
            this.Name = "FrmMasaDuzeniSiralama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Masa Düzeni";

            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblSutunSayisi;
        public DevExpress.XtraEditors.TextEdit txtSutunSayisi;
        private System.Windows.Forms.Label lblMasaYuksekligi;
        public DevExpress.XtraEditors.TextEdit txtMasaYuksekligi;
        private DevExpress.XtraEditors.SimpleButton btnUygula;
    }
}
