namespace GaldaRio.CekSenet
{
    // Absent from the first commit; written from what its callers and the tree show.
    partial class FrmCekSenetIslemler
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grIslemler = new DevExpress.XtraGrid.GridControl();
            this.gvIslemler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIslemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvrakDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBordroNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEvrakDurumu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtIslemTarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBordroNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.lblBilgi = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnKaydet = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grIslemler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIslemler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvrakDurumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBordroNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barStaticItem1, this.btnKaydet, this.btnKapat });
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(this.btnKaydet), new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat) });
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Çek Senet İşlemleri";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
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
            this.barDockControlTop.Size = new System.Drawing.Size(760, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 460);
            this.barDockControlBottom.Size = new System.Drawing.Size(760, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 420);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(760, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 420);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grIslemler);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            // 
            // grIslemler
            // 
            this.grIslemler.MainView = this.gvIslemler;
            this.grIslemler.MenuManager = this.barManager1;
            this.grIslemler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvIslemler });
            this.grIslemler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grIslemler.Name = "grIslemler";
            // 
            // gvIslemler
            // 
            this.gvIslemler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colID, this.colIslemTarihi, this.colEvrakDurumu, this.colBordroNo, this.colAciklama, this.colKullanici });
            this.gvIslemler.GridControl = this.grIslemler;
            this.gvIslemler.Name = "gvIslemler";
            this.gvIslemler.OptionsBehavior.Editable = false;
            this.gvIslemler.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colIslemTarihi
            // 
            this.colIslemTarihi.Caption = "İşlem Tarihi";
            this.colIslemTarihi.FieldName = "IslemTarihi";
            this.colIslemTarihi.Name = "colIslemTarihi";
            this.colIslemTarihi.Visible = true;
            this.colIslemTarihi.VisibleIndex = 0;
            // 
            // colEvrakDurumu
            // 
            this.colEvrakDurumu.Caption = "Evrak Durumu";
            this.colEvrakDurumu.FieldName = "EvrakDurumu";
            this.colEvrakDurumu.Name = "colEvrakDurumu";
            this.colEvrakDurumu.Visible = true;
            this.colEvrakDurumu.VisibleIndex = 1;
            // 
            // colBordroNo
            // 
            this.colBordroNo.Caption = "Bordro No";
            this.colBordroNo.FieldName = "BordroNo";
            this.colBordroNo.Name = "colBordroNo";
            this.colBordroNo.Visible = true;
            this.colBordroNo.VisibleIndex = 2;
            // 
            // colAciklama
            // 
            this.colAciklama.Caption = "Açıklama";
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 3;
            // 
            // colKullanici
            // 
            this.colKullanici.Caption = "Kullanıcı";
            this.colKullanici.FieldName = "Kullanici";
            this.colKullanici.Name = "colKullanici";
            this.colKullanici.Visible = true;
            this.colKullanici.VisibleIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtEvrakDurumu);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtIslemTarihi);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtBordroNo);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.lblBilgi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(760, 112);
            this.panelControl1.Name = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Evrak Durumu :";
            // 
            // txtEvrakDurumu
            // 
            this.txtEvrakDurumu.Location = new System.Drawing.Point(105, 10);
            this.txtEvrakDurumu.Size = new System.Drawing.Size(300, 20);
            this.txtEvrakDurumu.MenuManager = this.barManager1;
            this.txtEvrakDurumu.Name = "txtEvrakDurumu";
            this.txtEvrakDurumu.Properties.Items.AddRange(new object[] { "Portföy", "Ciro", "Kasa", "Banka", "İade" });
            this.txtEvrakDurumu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "İşlem Tarihi :";
            // 
            // txtIslemTarihi
            // 
            this.txtIslemTarihi.Location = new System.Drawing.Point(105, 34);
            this.txtIslemTarihi.Size = new System.Drawing.Size(300, 20);
            this.txtIslemTarihi.MenuManager = this.barManager1;
            this.txtIslemTarihi.Name = "txtIslemTarihi";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Bordro No :";
            // 
            // txtBordroNo
            // 
            this.txtBordroNo.Location = new System.Drawing.Point(105, 58);
            this.txtBordroNo.Size = new System.Drawing.Size(300, 20);
            this.txtBordroNo.MenuManager = this.barManager1;
            this.txtBordroNo.Name = "txtBordroNo";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 85);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Açıklama :";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(105, 82);
            this.txtAciklama.Size = new System.Drawing.Size(300, 20);
            this.txtAciklama.MenuManager = this.barManager1;
            this.txtAciklama.Name = "txtAciklama";
            // 
            // lblBilgi
            // 
            this.lblBilgi.Location = new System.Drawing.Point(420, 13);
            this.lblBilgi.Name = "lblBilgi";
            this.lblBilgi.Text = "";
            // 
            // FrmCekSenetIslemler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCekSenetIslemler";
            this.Text = "Çek Senet İşlemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmCekSenetIslemler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grIslemler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIslemler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvrakDurumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBordroNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grIslemler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIslemler;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colIslemTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colEvrakDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colBordroNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colKullanici;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtEvrakDurumu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit txtIslemTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.TextEdit txtBordroNo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl lblBilgi;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnKaydet;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
