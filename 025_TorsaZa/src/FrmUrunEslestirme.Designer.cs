namespace TorsaZa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUrunEslestirme));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnEslestirmeTemizleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnEslestirmeKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.grYSUrunler = new DevExpress.XtraGrid.GridControl();
            this.gvYSUrunler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsStokKodu = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grYSUrunler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvYSUrunler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsStokKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.RoyalBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1243, 31);
            this.label1.TabIndex = 2;
            this.label1.Text = "ÜRÜN EŞLEŞTİRME";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 702);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(1243, 55);
            this.panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.tableLayoutPanel1.Controls.Add(this.btnEslestirmeTemizleme, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnEslestirmeKaydet, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(883, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(357, 49);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btnEslestirmeTemizleme
            // 
            this.btnEslestirmeTemizleme.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEslestirmeTemizleme.Appearance.Options.UseFont = true;
            this.btnEslestirmeTemizleme.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEslestirmeTemizleme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEslestirmeTemizleme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEslestirmeTemizleme.ImageOptions.Image")));
            this.btnEslestirmeTemizleme.Location = new System.Drawing.Point(3, 3);
            this.btnEslestirmeTemizleme.Name = "btnEslestirmeTemizleme";
            this.btnEslestirmeTemizleme.Size = new System.Drawing.Size(183, 43);
            this.btnEslestirmeTemizleme.TabIndex = 2;
            this.btnEslestirmeTemizleme.Text = "Eşleştirme Temizleme";
            this.btnEslestirmeTemizleme.Click += new System.EventHandler(this.btnEslestirmeTemizleme_Click);
            // 
            // btnEslestirmeKaydet
            // 
            this.btnEslestirmeKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEslestirmeKaydet.Appearance.Options.UseFont = true;
            this.btnEslestirmeKaydet.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEslestirmeKaydet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEslestirmeKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEslestirmeKaydet.ImageOptions.Image")));
            this.btnEslestirmeKaydet.Location = new System.Drawing.Point(192, 3);
            this.btnEslestirmeKaydet.Name = "btnEslestirmeKaydet";
            this.btnEslestirmeKaydet.Size = new System.Drawing.Size(162, 43);
            this.btnEslestirmeKaydet.TabIndex = 1;
            this.btnEslestirmeKaydet.Text = "Eşleştirme Kaydet";
            this.btnEslestirmeKaydet.Click += new System.EventHandler(this.btnEslestirmeKaydet_Click);
            // 
            // grYSUrunler
            // 
            this.grYSUrunler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grYSUrunler.Location = new System.Drawing.Point(0, 31);
            this.grYSUrunler.MainView = this.gvYSUrunler;
            this.grYSUrunler.Name = "grYSUrunler";
            this.grYSUrunler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsStokKodu});
            this.grYSUrunler.Size = new System.Drawing.Size(1243, 671);
            this.grYSUrunler.TabIndex = 3;
            this.grYSUrunler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvYSUrunler});
            // 
            // gvYSUrunler
            // 
            this.gvYSUrunler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridControl1,
            this.gridControl2,
            this.gridColumn1});
            this.gvYSUrunler.GridControl = this.grYSUrunler;
            this.gvYSUrunler.Name = "gvYSUrunler";
            this.gvYSUrunler.OptionsCustomization.AllowColumnMoving = false;
            this.gvYSUrunler.OptionsCustomization.AllowColumnResizing = false;
            this.gvYSUrunler.OptionsCustomization.AllowFilter = false;
            this.gvYSUrunler.OptionsCustomization.AllowGroup = false;
            this.gvYSUrunler.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvYSUrunler.OptionsCustomization.AllowSort = false;
            this.gvYSUrunler.OptionsView.ShowAutoFilterRow = true;
            this.gvYSUrunler.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvYSUrunler.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Caption = "Ürün ID";
            this.gridControl1.FieldName = "Id";
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.OptionsColumn.AllowEdit = false;
            this.gridControl1.Visible = true;
            this.gridControl1.VisibleIndex = 0;
            // 
            // gridControl2
            // 
            this.gridControl2.Caption = "Ürün Adı";
            this.gridControl2.FieldName = "Name";
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.OptionsColumn.AllowEdit = false;
            this.gridControl2.Visible = true;
            this.gridControl2.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Ürün Karşılığı";
            this.gridColumn1.ColumnEdit = this.rpsStokKodu;
            this.gridColumn1.FieldName = "StokID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // rpsStokKodu
            // 
            this.rpsStokKodu.AutoHeight = false;
            this.rpsStokKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsStokKodu.DisplayMember = "StokIsim";
            this.rpsStokKodu.Name = "rpsStokKodu";
            this.rpsStokKodu.NullText = "Seçiniz..";
            this.rpsStokKodu.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.rpsStokKodu.ValueMember = "StokID";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // FrmUrunEslestirme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 757);
            this.Controls.Add(this.grYSUrunler);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUrunEslestirme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmUrunEslestirme_Load);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grYSUrunler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvYSUrunler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsStokKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnEslestirmeKaydet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnEslestirmeTemizleme;
        private DevExpress.XtraGrid.GridControl grYSUrunler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvYSUrunler;
        private DevExpress.XtraGrid.Columns.GridColumn gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rpsStokKodu;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
    }
}
