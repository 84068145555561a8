namespace CalraBex
{
    partial class FrmCariKoduDegisikligi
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
            this.txtEskiCariKodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtYeniCariKodu = new DevExpress.XtraEditors.TextEdit();
            this.btnDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Eski Cari Kodu";
            this.txtEskiCariKodu.Location = new System.Drawing.Point(110, 12);
            this.txtEskiCariKodu.Name = "txtEskiCariKodu";
            this.txtEskiCariKodu.Properties.ReadOnly = true;
            this.txtEskiCariKodu.Size = new System.Drawing.Size(220, 20);
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Yeni Cari Kodu";
            this.txtYeniCariKodu.Location = new System.Drawing.Point(110, 38);
            this.txtYeniCariKodu.Name = "txtYeniCariKodu";
            this.txtYeniCariKodu.Size = new System.Drawing.Size(220, 20);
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
            this.Controls.Add(this.txtEskiCariKodu);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtYeniCariKodu);
            this.Controls.Add(this.btnDegistir);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCariKoduDegisikligi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cari Kodu Değişikliği";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtEskiCariKodu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtYeniCariKodu;
        private DevExpress.XtraEditors.SimpleButton btnDegistir;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}
