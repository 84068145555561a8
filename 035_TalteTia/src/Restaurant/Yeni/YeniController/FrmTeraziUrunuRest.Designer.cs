namespace TalteTia.Restaurant.Yeni.YeniController
{
    partial class FrmTeraziUrunuRest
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
            this.lblUrun = new System.Windows.Forms.Label();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.lblTutar = new System.Windows.Forms.Label();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblUrun
            // 
            this.lblUrun.Name = "lblUrun";
            this.lblUrun.Text = "";
            this.lblUrun.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // txtMiktar
            // 
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Text = "0";
            this.txtMiktar.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMiktar.EditValueChanged += new System.EventHandler(this.txtMiktar_EditValueChanged);
            // 
            // lblTutar
            // 
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Text = "0,00";
            this.lblTutar.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // btnTamam
            // 
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTamam.Height = 40;
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // FrmTeraziUrunuRest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 180);
            this.Controls.Add(this.lblUrun);
            this.Controls.Add(this.txtMiktar);
            this.Controls.Add(this.lblTutar);
            this.Controls.Add(this.btnTamam);
            this.Name = "FrmTeraziUrunuRest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terazi Ürünü";

            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblUrun;
        public DevExpress.XtraEditors.TextEdit txtMiktar;
        private System.Windows.Forms.Label lblTutar;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
    }
}
