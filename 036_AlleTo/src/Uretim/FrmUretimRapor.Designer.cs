namespace AlleTo.Uretim
{
    partial class FrmUretimRapor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUretimRapor));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnPdfAktar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExcelAktar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnOnizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdirAyarlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.grUretim = new DevExpress.XtraGrid.GridControl();
            this.gvUretim = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBitisTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBitisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslangicTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grUretim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUretim)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barButtonItem1,
            this.btnKapat,
            this.btnExcelAktar,
            this.btnPdfAktar,
            this.barSubItem1,
            this.btnOnizleme,
            this.btnYazdir,
            this.btnYazdirAyarlari});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 9;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPdfAktar),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExcelAktar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat, true)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Üretim Raporu";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // btnPdfAktar
            // 
            this.btnPdfAktar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnPdfAktar.Caption = "Pdf Aktar";
            this.btnPdfAktar.Id = 4;
            this.btnPdfAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPdfAktar.ImageOptions.Image")));
            this.btnPdfAktar.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPdfAktar.ItemAppearance.Normal.Options.UseFont = true;
            this.btnPdfAktar.Name = "btnPdfAktar";
            this.btnPdfAktar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPdfAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPdfAktar_ItemClick);
            // 
            // btnExcelAktar
            // 
            this.btnExcelAktar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnExcelAktar.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnExcelAktar.Caption = "Excel Aktar";
            this.btnExcelAktar.Id = 3;
            this.btnExcelAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcelAktar.ImageOptions.Image")));
            this.btnExcelAktar.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcelAktar.ItemAppearance.Normal.Options.UseFont = true;
            this.btnExcelAktar.Name = "btnExcelAktar";
            this.btnExcelAktar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExcelAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelAktar_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "Yazdır";
            this.barSubItem1.Id = 5;
            this.barSubItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem1.ImageOptions.Image")));
            this.barSubItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barSubItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOnizleme),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYazdir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYazdirAyarlari)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnOnizleme
            // 
            this.btnOnizleme.Caption = "Önizleme";
            this.btnOnizleme.Id = 6;
            this.btnOnizleme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOnizleme.ImageOptions.Image")));
            this.btnOnizleme.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOnizleme.ImageOptions.LargeImage")));
            this.btnOnizleme.Name = "btnOnizleme";
            this.btnOnizleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnizleme_ItemClick);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Caption = "Yazdır";
            this.btnYazdir.Id = 7;
            this.btnYazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYazdir.ImageOptions.Image")));
            this.btnYazdir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnYazdir.ImageOptions.LargeImage")));
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdir_ItemClick);
            // 
            // btnYazdirAyarlari
            // 
            this.btnYazdirAyarlari.Caption = "Ayarlar";
            this.btnYazdirAyarlari.Id = 8;
            this.btnYazdirAyarlari.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYazdirAyarlari.ImageOptions.Image")));
            this.btnYazdirAyarlari.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnYazdirAyarlari.ImageOptions.LargeImage")));
            this.btnYazdirAyarlari.Name = "btnYazdirAyarlari";
            this.btnYazdirAyarlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdirAyarlari_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 2;
            this.btnKapat.ImageOptions.Image = global::IDRapor.Properties.Resources.cikis;
            this.btnKapat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKapat.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1437, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 789);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1437, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 731);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1437, 58);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 731);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "Kapat";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageOptions.Image = global::IDRapor.Properties.Resources.cikis;
            this.barButtonItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtBitisTarihi);
            this.groupControl1.Controls.Add(this.btnListele);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.txtBaslangicTarihi);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 58);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(249, 731);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Arama";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(13, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Bitiş Tarihi";
            // 
            // txtBitisTarihi
            // 
            this.txtBitisTarihi.EditValue = null;
            this.txtBitisTarihi.Location = new System.Drawing.Point(114, 61);
            this.txtBitisTarihi.MenuManager = this.barManager1;
            this.txtBitisTarihi.Name = "txtBitisTarihi";
            this.txtBitisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBitisTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBitisTarihi.Size = new System.Drawing.Size(130, 20);
            this.txtBitisTarihi.TabIndex = 4;
            // 
            // btnListele
            // 
            this.btnListele.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnListele.Appearance.Options.UseFont = true;
            this.btnListele.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnListele.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListele.ImageOptions.Image")));
            this.btnListele.Location = new System.Drawing.Point(2, 683);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(245, 46);
            this.btnListele.TabIndex = 0;
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Başlangıç Tarihi";
            // 
            // txtBaslangicTarihi
            // 
            this.txtBaslangicTarihi.EditValue = null;
            this.txtBaslangicTarihi.Location = new System.Drawing.Point(113, 35);
            this.txtBaslangicTarihi.MenuManager = this.barManager1;
            this.txtBaslangicTarihi.Name = "txtBaslangicTarihi";
            this.txtBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBaslangicTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBaslangicTarihi.Size = new System.Drawing.Size(130, 20);
            this.txtBaslangicTarihi.TabIndex = 2;
            // 
            // grUretim
            // 
            this.grUretim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grUretim.Location = new System.Drawing.Point(249, 58);
            this.grUretim.MainView = this.gvUretim;
            this.grUretim.MenuManager = this.barManager1;
            this.grUretim.Name = "grUretim";
            this.grUretim.Size = new System.Drawing.Size(1188, 731);
            this.grUretim.TabIndex = 5;
            this.grUretim.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUretim});
            // 
            // gvUretim
            // 
            this.gvUretim.GridControl = this.grUretim;
            this.gvUretim.Name = "gvUretim";
            this.gvUretim.OptionsBehavior.Editable = false;
            this.gvUretim.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.gvUretim.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvUretim.OptionsFilter.AllowFilterEditor = false;
            this.gvUretim.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gvUretim.OptionsFilter.AllowMRUFilterList = false;
            this.gvUretim.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gvUretim.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUretim.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvUretim.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUretim.OptionsSelection.MultiSelect = true;
            this.gvUretim.OptionsView.ShowColumnHeaders = false;
            this.gvUretim.OptionsView.ShowGroupPanel = false;
            this.gvUretim.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvUretim_RowStyle);
            // 
            // FrmUretimRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1437, 789);
            this.Controls.Add(this.grUretim);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmUretimRapor";
            this.Text = "FrmUretimRapor";
            this.Load += new System.EventHandler(this.FrmUretimRapor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBitisTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBitisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslangicTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grUretim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUretim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.GridControl grUretim;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUretim;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraBars.BarLargeButtonItem btnPdfAktar;
        private DevExpress.XtraBars.BarLargeButtonItem btnExcelAktar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit txtBitisTarihi;
        private DevExpress.XtraEditors.DateEdit txtBaslangicTarihi;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnOnizleme;
        private DevExpress.XtraBars.BarButtonItem btnYazdir;
        private DevExpress.XtraBars.BarButtonItem btnYazdirAyarlari;
    }
}
