namespace ZalsaLor
{
    partial class FrmSeriGirisi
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
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.lbBaslik = new DevExpress.XtraBars.BarStaticItem();
            this.btnTopluSeriNoGirisi = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.btnSeriBul = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnYeniSeri = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSatirSil = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnVazgec = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnTamam = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.grSeriler = new DevExpress.XtraGrid.GridControl();
            this.gvSeriler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuidID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepoKod = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grSeriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeriler)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowItemAnimatedHighlighting = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.CloseButtonAffectAllTabs = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnVazgec,
            this.btnTamam,
            this.lbBaslik,
            this.btnYeniSeri,
            this.btnSeriBul,
            this.btnSatirSil,
            this.barButtonItem1,
            this.barLargeButtonItem1,
            this.btnTopluSeriNoGirisi});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 11;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lbBaslik),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTopluSeriNoGirisi, true)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // lbBaslik
            // 
            this.lbBaslik.Caption = "Seri Girişi";
            this.lbBaslik.Id = 2;
            this.lbBaslik.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbBaslik.ItemAppearance.Normal.Options.UseFont = true;
            this.lbBaslik.LeftIndent = 5;
            this.lbBaslik.Name = "lbBaslik";
            this.lbBaslik.RightIndent = 5;
            this.lbBaslik.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnTopluSeriNoGirisi
            // 
            this.btnTopluSeriNoGirisi.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnTopluSeriNoGirisi.Caption = "Toplu Seri No Girişi";
            this.btnTopluSeriNoGirisi.Id = 10;
            this.btnTopluSeriNoGirisi.Name = "btnTopluSeriNoGirisi";
            this.btnTopluSeriNoGirisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTopluSeriNoGirisi_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSeriBul),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYeniSeri),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSatirSil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVazgec, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTamam)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // btnSeriBul
            // 
            this.btnSeriBul.Caption = "Seri Bul";
            this.btnSeriBul.Id = 6;
            this.btnSeriBul.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSeriBul.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSeriBul.LargeGlyph = global::ZalsaLor.Properties.Resources.menu_bul;
            this.btnSeriBul.Name = "btnSeriBul";
            this.btnSeriBul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeriBul_ItemClick);
            // 
            // btnYeniSeri
            // 
            this.btnYeniSeri.Caption = "Yeni Seri";
            this.btnYeniSeri.Id = 4;
            this.btnYeniSeri.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniSeri.ItemAppearance.Normal.Options.UseFont = true;
            this.btnYeniSeri.LargeGlyph = global::ZalsaLor.Properties.Resources.Symbol_Add;
            this.btnYeniSeri.Name = "btnYeniSeri";
            this.btnYeniSeri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeniSeri_ItemClick);
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.Caption = "Satır Sil";
            this.btnSatirSil.Id = 7;
            this.btnSatirSil.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSatirSil.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSatirSil.LargeGlyph = global::ZalsaLor.Properties.Resources.Symbol_Restricted;
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirSil_ItemClick);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnVazgec.Caption = "Vazgeç";
            this.btnVazgec.Id = 0;
            this.btnVazgec.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnVazgec.ItemAppearance.Normal.Options.UseFont = true;
            this.btnVazgec.LargeGlyph = global::ZalsaLor.Properties.Resources.cıkıs;
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVazgec_ItemClick);
            // 
            // btnTamam
            // 
            this.btnTamam.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnTamam.Caption = "Tamam";
            this.btnTamam.Id = 1;
            this.btnTamam.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTamam.ItemAppearance.Normal.Options.UseFont = true;
            this.btnTamam.LargeGlyph = global::ZalsaLor.Properties.Resources._1385323115_Save_all;
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTamam_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(776, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 297);
            this.barDockControlBottom.Size = new System.Drawing.Size(776, 59);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 273);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(776, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 273);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Toplu Seri No Girişi";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Top";
            this.barLargeButtonItem1.Id = 9;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.grSeriler);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 24);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(776, 273);
            this.panelControl1.TabIndex = 4;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(-115, 223);
            this.textEdit2.MenuManager = this.barManager1;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(100, 20);
            this.textEdit2.TabIndex = 9;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(-111, 51);
            this.textEdit1.MenuManager = this.barManager1;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(111, 20);
            this.textEdit1.TabIndex = 9;
            // 
            // grSeriler
            // 
            this.grSeriler.Cursor = System.Windows.Forms.Cursors.Default;
            this.grSeriler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSeriler.Location = new System.Drawing.Point(2, 2);
            this.grSeriler.MainView = this.gvSeriler;
            this.grSeriler.MenuManager = this.barManager1;
            this.grSeriler.Name = "grSeriler";
            this.grSeriler.Size = new System.Drawing.Size(772, 269);
            this.grSeriler.TabIndex = 0;
            this.grSeriler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSeriler});
            // 
            // gvSeriler
            // 
            this.gvSeriler.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvSeriler.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSeriler.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvSeriler.Appearance.Row.Options.UseFont = true;
            this.gvSeriler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeriNo,
            this.colMiktar,
            this.colAciklama1,
            this.colAciklama2,
            this.colAciklama3,
            this.colAciklama4,
            this.colGuidID,
            this.colID,
            this.colDepoKod});
            this.gvSeriler.GridControl = this.grSeriler;
            this.gvSeriler.Name = "gvSeriler";
            this.gvSeriler.OptionsCustomization.AllowSort = false;
            this.gvSeriler.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvSeriler.OptionsView.ShowGroupPanel = false;
            this.gvSeriler.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSeriler_CellValueChanged);
            this.gvSeriler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSeriler_KeyDown);
            this.gvSeriler.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvSeriler_ValidatingEditor);
            // 
            // colSeriNo
            // 
            this.colSeriNo.Caption = "Seri No";
            this.colSeriNo.FieldName = "SeriNo";
            this.colSeriNo.Name = "colSeriNo";
            this.colSeriNo.Visible = true;
            this.colSeriNo.VisibleIndex = 0;
            this.colSeriNo.Width = 461;
            // 
            // colMiktar
            // 
            this.colMiktar.Caption = "Miktar";
            this.colMiktar.FieldName = "Miktar";
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.Visible = true;
            this.colMiktar.VisibleIndex = 1;
            this.colMiktar.Width = 79;
            // 
            // colAciklama1
            // 
            this.colAciklama1.Caption = "Açıklama 1";
            this.colAciklama1.FieldName = "Aciklama1";
            this.colAciklama1.Name = "colAciklama1";
            this.colAciklama1.Visible = true;
            this.colAciklama1.VisibleIndex = 2;
            this.colAciklama1.Width = 271;
            // 
            // colAciklama2
            // 
            this.colAciklama2.Caption = "Açıklama 2";
            this.colAciklama2.FieldName = "Aciklama2";
            this.colAciklama2.Name = "colAciklama2";
            this.colAciklama2.Visible = true;
            this.colAciklama2.VisibleIndex = 3;
            this.colAciklama2.Width = 290;
            // 
            // colAciklama3
            // 
            this.colAciklama3.Caption = "Açıklama 3";
            this.colAciklama3.FieldName = "Aciklama3";
            this.colAciklama3.Name = "colAciklama3";
            this.colAciklama3.Visible = true;
            this.colAciklama3.VisibleIndex = 4;
            this.colAciklama3.Width = 259;
            // 
            // colAciklama4
            // 
            this.colAciklama4.Caption = "Açıklama 4";
            this.colAciklama4.FieldName = "Aciklama4";
            this.colAciklama4.Name = "colAciklama4";
            this.colAciklama4.Visible = true;
            this.colAciklama4.VisibleIndex = 5;
            this.colAciklama4.Width = 271;
            // 
            // colGuidID
            // 
            this.colGuidID.Caption = "GuidID";
            this.colGuidID.FieldName = "GuidID";
            this.colGuidID.Name = "colGuidID";
            this.colGuidID.OptionsColumn.AllowEdit = false;
            this.colGuidID.OptionsColumn.AllowShowHide = false;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowShowHide = false;
            // 
            // colDepoKod
            // 
            this.colDepoKod.Caption = "DepoKod";
            this.colDepoKod.FieldName = "DepoKod";
            this.colDepoKod.Name = "colDepoKod";
            this.colDepoKod.OptionsColumn.AllowShowHide = false;
            // 
            // FrmSeriGirisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 356);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeriGirisi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seri Girişi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSeriGirisi_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSeriGirisi_FormClosed);
            this.Load += new System.EventHandler(this.FrmSeriGirisi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSeriGirisi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grSeriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeriler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnVazgec;
        private DevExpress.XtraBars.BarLargeButtonItem btnTamam;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarStaticItem lbBaslik;
        private DevExpress.XtraGrid.GridControl grSeriler;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama2;
        private DevExpress.XtraBars.BarLargeButtonItem btnSeriBul;
        private DevExpress.XtraBars.BarLargeButtonItem btnYeniSeri;
        private DevExpress.XtraBars.BarLargeButtonItem btnSatirSil;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colGuidID;
        public DevExpress.XtraGrid.Views.Grid.GridView gvSeriler;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoKod;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama3;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama4;
        private DevExpress.XtraBars.BarButtonItem btnTopluSeriNoGirisi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
    }
}
