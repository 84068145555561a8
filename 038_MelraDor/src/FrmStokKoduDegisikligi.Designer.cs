namespace MelraDor
{
    partial class FrmStokKoduDegisikligi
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEskiStokKodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtYeniStokKodu = new DevExpress.XtraEditors.TextEdit();
            this.btnDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Eski Stok Kodu";
            this.txtEskiStokKodu.Location = new System.Drawing.Point(110, 12);
            this.txtEskiStokKodu.Name = "txtEskiStokKodu";
            this.txtEskiStokKodu.Properties.ReadOnly = true;
            this.txtEskiStokKodu.Size = new System.Drawing.Size(220, 20);
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Yeni Stok Kodu";
            this.txtYeniStokKodu.Location = new System.Drawing.Point(110, 38);
            this.txtYeniStokKodu.Name = "txtYeniStokKodu";
            this.txtYeniStokKodu.Size = new System.Drawing.Size(220, 20);
            this.btnDegistir.Location = new System.Drawing.Point(150, 70);
            this.btnDegistir.Name = "btnDegistir";
            this.btnDegistir.Size = new System.Drawing.Size(86, 24);
            this.btnDegistir.Text = "Değiştir";
            this.btnDegistir.Click += new System.EventHandler(this.btnDegistir_Click);
            this.btnVazgec.Location = new System.Drawing.Point(244, 70);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(86, 24);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 106);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtEskiStokKodu);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtYeniStokKodu);
            this.Controls.Add(this.btnDegistir);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStokKoduDegisikligi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stok Kodu Değişikliği";
            this.Load += new System.EventHandler(this.FrmStokKoduDegisikligi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtEskiStokKodu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtYeniStokKodu;
        private DevExpress.XtraEditors.SimpleButton btnDegistir;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}
