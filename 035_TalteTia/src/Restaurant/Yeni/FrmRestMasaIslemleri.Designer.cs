namespace TalteTia.Restaurant.Yeni
{
    partial class FrmRestMasaIslemleri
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
            this.lblGenislik = new System.Windows.Forms.Label();
            this.txtGenislik = new DevExpress.XtraEditors.SpinEdit();
            this.lblYukseklik = new System.Windows.Forms.Label();
            this.txtYukseklik = new DevExpress.XtraEditors.SpinEdit();
            this.lblDondur = new System.Windows.Forms.Label();
            this.RotateAyarla = new System.Windows.Forms.TrackBar();
            this.btnUygula = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblGenislik
            // 
            this.lblGenislik.Name = "lblGenislik";
            this.lblGenislik.Text = "Genişlik";
            this.lblGenislik.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // txtGenislik
            // 
            this.txtGenislik.Name = "txtGenislik";
            this.txtGenislik.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblYukseklik
            // 
            this.lblYukseklik.Name = "lblYukseklik";
            this.lblYukseklik.Text = "Yükseklik";
            this.lblYukseklik.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // txtYukseklik
            // 
            this.txtYukseklik.Name = "txtYukseklik";
            this.txtYukseklik.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblDondur
            // 
            this.lblDondur.Name = "lblDondur";
            this.lblDondur.Text = "Döndür";
            this.lblDondur.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // RotateAyarla
            // 
            this.RotateAyarla.Name = "RotateAyarla";
            this.RotateAyarla.Dock = System.Windows.Forms.DockStyle.Top;
            this.RotateAyarla.Maximum = 360;
            // 
            // btnUygula
            // 
            this.btnUygula.Name = "btnUygula";
            this.btnUygula.Text = "Uygula";
            this.btnUygula.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnUygula.Height = 40;
            this.btnUygula.Click += new System.EventHandler(this.btnUygula_Click);
            // 
            // FrmRestMasaIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 260);
            this.Controls.Add(this.lblGenislik);
            this.Controls.Add(this.txtGenislik);
            this.Controls.Add(this.lblYukseklik);
            this.Controls.Add(this.txtYukseklik);
            this.Controls.Add(this.lblDondur);
            this.Controls.Add(this.RotateAyarla);
            this.Controls.Add(this.btnUygula);
            this.Name = "FrmRestMasaIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Masa İşlemleri";

            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblGenislik;
        public DevExpress.XtraEditors.SpinEdit txtGenislik;
        private System.Windows.Forms.Label lblYukseklik;
        public DevExpress.XtraEditors.SpinEdit txtYukseklik;
        private System.Windows.Forms.Label lblDondur;
        public System.Windows.Forms.TrackBar RotateAyarla;
        private DevExpress.XtraEditors.SimpleButton btnUygula;
    }
}
