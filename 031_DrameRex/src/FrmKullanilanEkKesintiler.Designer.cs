namespace DrameRex
{
    partial class FrmKullanilanEkKesintiler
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
            this.grEkKesintilerGoster = new DevExpress.XtraGrid.GridControl();
            this.gvEkKesintilerGoster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.grEkKesintilerGoster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grEkKesintilerGoster.MainView = this.gvEkKesintilerGoster;
            this.grEkKesintilerGoster.Name = "grEkKesintilerGoster";
            this.grEkKesintilerGoster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvEkKesintilerGoster });
            this.gvEkKesintilerGoster.GridControl = this.grEkKesintilerGoster;
            this.gvEkKesintilerGoster.Name = "gvEkKesintilerGoster";
            this.gvEkKesintilerGoster.OptionsBehavior.Editable = false;
            this.gvEkKesintilerGoster.OptionsView.ShowGroupPanel = false;
            this.gvEkKesintilerGoster.OptionsView.ShowFooter = true;
            this.gvEkKesintilerGoster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Tanımı", FieldName = "Tanimi", Name = "colTanimi", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Kesinti Oranı", FieldName = "KesintiOrani", Name = "colKesintiOrani", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Tutar", FieldName = "Tutar", Name = "colTutar", Visible = true, VisibleIndex = 2 } });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.grEkKesintilerGoster);
            this.Name = "FrmKullanilanEkKesintiler";
            this.Text = "Kullanılan Ek Kesintiler";
            this.ResumeLayout(false);
        }

        #endregion

        public DevExpress.XtraGrid.GridControl grEkKesintilerGoster;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEkKesintilerGoster;
    }
}
