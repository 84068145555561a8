namespace MelraDor
{
    partial class FrmUretimYeri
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
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.btnYeni = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtKod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtIsim = new DevExpress.XtraEditors.TextEdit();
            this.grKayitlar = new DevExpress.XtraGrid.GridControl();
            this.gvKayitlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUretimYeriID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUretimYeriKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUretimYeriAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnYeni,
            this.btnKaydet,
            this.btnKapat});
            this.barManager1.MaxItemId = 3;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYeni),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKaydet),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // btnYeni
            // 
            this.btnYeni.Caption = "Yeni";
            this.btnYeni.Id = 0;
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeni_ItemClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 1;
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 2;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(460, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 312);
            this.barDockControlBottom.Size = new System.Drawing.Size(460, 59);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 312);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(460, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 312);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtKod);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtIsim);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(460, 72);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.Text = "Üretim Yeri Kodu";
            // 
            // txtKod
            // 
            this.txtKod.Location = new System.Drawing.Point(100, 12);
            this.txtKod.MenuManager = this.barManager1;
            this.txtKod.Name = "txtKod";
            this.txtKod.Size = new System.Drawing.Size(340, 20);
            this.txtKod.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.Text = "Üretim Yeri Adı";
            // 
            // txtIsim
            // 
            this.txtIsim.Location = new System.Drawing.Point(100, 42);
            this.txtIsim.MenuManager = this.barManager1;
            this.txtIsim.Name = "txtIsim";
            this.txtIsim.Size = new System.Drawing.Size(340, 20);
            this.txtIsim.TabIndex = 1;
            // 
            // grKayitlar
            // 
            this.grKayitlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKayitlar.Location = new System.Drawing.Point(0, 72);
            this.grKayitlar.MainView = this.gvKayitlar;
            this.grKayitlar.MenuManager = this.barManager1;
            this.grKayitlar.Name = "grKayitlar";
            this.grKayitlar.Size = new System.Drawing.Size(460, 240);
            this.grKayitlar.TabIndex = 1;
            this.grKayitlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKayitlar});
            // 
            // gvKayitlar
            // 
            this.gvKayitlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUretimYeriID,
            this.colUretimYeriKod,
            this.colUretimYeriAdi});
            this.gvKayitlar.GridControl = this.grKayitlar;
            this.gvKayitlar.Name = "gvKayitlar";
            this.gvKayitlar.OptionsBehavior.Editable = false;
            this.gvKayitlar.OptionsView.ShowGroupPanel = false;
            this.gvKayitlar.DoubleClick += new System.EventHandler(this.gvKayitlar_DoubleClick);
            // 
            // colUretimYeriID
            // 
            this.colUretimYeriID.Caption = "ID";
            this.colUretimYeriID.FieldName = "UretimYeriID";
            this.colUretimYeriID.Name = "colUretimYeriID";
            // 
            // colUretimYeriKod
            // 
            this.colUretimYeriKod.Caption = "Üretim Yeri Kodu";
            this.colUretimYeriKod.FieldName = "UretimYeriKod";
            this.colUretimYeriKod.Name = "colUretimYeriKod";
            this.colUretimYeriKod.Visible = true;
            this.colUretimYeriKod.VisibleIndex = 0;
            // 
            // colUretimYeriAdi
            // 
            this.colUretimYeriAdi.Caption = "Üretim Yeri Adı";
            this.colUretimYeriAdi.FieldName = "UretimYeriAdi";
            this.colUretimYeriAdi.Name = "colUretimYeriAdi";
            this.colUretimYeriAdi.Visible = true;
            this.colUretimYeriAdi.VisibleIndex = 1;
            // 
            // FrmUretimYeri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 371);
            this.Controls.Add(this.grKayitlar);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUretimYeri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Üretim Yeri Tanımlama";
            this.Load += new System.EventHandler(this.FrmUretimYeri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarLargeButtonItem btnYeni;
        private DevExpress.XtraBars.BarLargeButtonItem btnKaydet;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtKod;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtIsim;
        private DevExpress.XtraGrid.GridControl grKayitlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKayitlar;
        private DevExpress.XtraGrid.Columns.GridColumn colUretimYeriID;
        private DevExpress.XtraGrid.Columns.GridColumn colUretimYeriKod;
        private DevExpress.XtraGrid.Columns.GridColumn colUretimYeriAdi;
    }
}
