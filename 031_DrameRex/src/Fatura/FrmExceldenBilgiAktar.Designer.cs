namespace DrameRex.Fatura
{
    partial class FrmExceldenBilgiAktar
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
            this.grKalemler = new DevExpress.XtraGrid.GridControl();
            this.gvKalemler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.btnAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAlt.SuspendLayout();
            this.SuspendLayout();
            this.grKalemler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKalemler.MainView = this.gvKalemler;
            this.grKalemler.Name = "grKalemler";
            this.grKalemler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvKalemler });
            this.gvKalemler.GridControl = this.grKalemler;
            this.gvKalemler.Name = "gvKalemler";
            this.gvKalemler.OptionsView.ShowGroupPanel = false;
            this.gvKalemler.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.pnlAlt.Controls.Add(this.btnAktar);
            this.pnlAlt.Controls.Add(this.btnVazgec);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(700, 40);
            this.btnAktar.Location = new System.Drawing.Point(480, 7);
            this.btnAktar.Name = "btnAktar";
            this.btnAktar.Size = new System.Drawing.Size(100, 26);
            this.btnAktar.Text = "Aktar";
            this.btnAktar.Click += new System.EventHandler(this.btnAktar_Click);
            this.btnVazgec.Location = new System.Drawing.Point(590, 7);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(100, 26);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.grKalemler);
            this.Controls.Add(this.pnlAlt);
            this.Name = "FrmExceldenBilgiAktar";
            this.Text = "Excelden Bilgi Aktar";
            this.pnlAlt.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grKalemler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKalemler;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.SimpleButton btnAktar;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}
