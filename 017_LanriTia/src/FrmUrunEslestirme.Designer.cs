namespace LanriTia
{
    partial class FrmUrunEslestirme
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
            this.grUrunler = new DevExpress.XtraGrid.GridControl();
            this.gvUrunler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsStok = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grUrunler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUrunler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsStok)).BeginInit();
            this.SuspendLayout();
            // 
            // grUrunler
            // 
            this.grUrunler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grUrunler.MainView = this.gvUrunler;
            this.grUrunler.Name = "grUrunler";
            this.grUrunler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsStok});
            this.grUrunler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUrunler});
            // 
            // gvUrunler
            // 
            this.gvUrunler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colName,
            this.colStokID});
            this.gvUrunler.GridControl = this.grUrunler;
            this.gvUrunler.Name = "gvUrunler";
            this.gvUrunler.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Ürün ID";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "Ürün Adı";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colStokID
            // 
            this.colStokID.Caption = "Ürün Karşılığı";
            this.colStokID.ColumnEdit = this.rpsStok;
            this.colStokID.FieldName = "StokID";
            this.colStokID.Name = "colStokID";
            this.colStokID.Visible = true;
            this.colStokID.VisibleIndex = 2;
            // 
            // rpsStok
            // 
            this.rpsStok.DisplayMember = "StokIsim";
            this.rpsStok.Name = "rpsStok";
            this.rpsStok.NullText = "Seçiniz..";
            this.rpsStok.ValueMember = "StokID";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(800, 40);
            this.btnKaydet.Text = "Eşleştirme Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // FrmUrunEslestirme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grUrunler);
            this.Controls.Add(this.btnKaydet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUrunEslestirme";
            this.Text = "Ürün Eşleştirme";
            this.Load += new System.EventHandler(this.FrmUrunEslestirme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grUrunler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUrunler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsStok)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grUrunler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUrunler;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colStokID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpsStok;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
    }
}
