namespace DrameRex
{
    partial class FrmFaturaSayac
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
            this.lbBaslik = new DevExpress.XtraEditors.LabelControl();
            this.txtSayac = new DevExpress.XtraEditors.TextEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lbBaslik.Location = new System.Drawing.Point(12, 12);
            this.lbBaslik.Name = "lbBaslik";
            this.lbBaslik.Text = "Sayaç";
            this.txtSayac.Location = new System.Drawing.Point(12, 36);
            this.txtSayac.Name = "txtSayac";
            this.txtSayac.Size = new System.Drawing.Size(260, 20);
            this.btnKaydet.Location = new System.Drawing.Point(172, 66);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 26);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(286, 104);
            this.Controls.Add(this.lbBaslik);
            this.Controls.Add(this.txtSayac);
            this.Controls.Add(this.btnKaydet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmFaturaSayac";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Belge Sayacı";
            this.ResumeLayout(false);
        }

        #endregion

        public DevExpress.XtraEditors.LabelControl lbBaslik;
        public DevExpress.XtraEditors.TextEdit txtSayac;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
    }
}
