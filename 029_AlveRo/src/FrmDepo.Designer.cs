namespace AlveRo
{
    partial class FrmDepo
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
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnYeni = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSil = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDepoKod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDepoIsim = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDepoSorumlusu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDepoTelefon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtDepoAdres = new DevExpress.XtraEditors.TextEdit();
            this.chkAktif = new DevExpress.XtraEditors.CheckEdit();
            this.grDepolar = new DevExpress.XtraGrid.GridControl();
            this.gvDepolar = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoIsim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoSorumlusu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAktif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDepolar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepolar)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnYeni,
            this.btnKaydet,
            this.btnSil,
            this.btnKapat});
            this.barManager1.MaxItemId = 4;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Status bar";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYeni),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKaydet),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Status bar";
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
            // btnSil
            // 
            this.btnSil.Caption = "Sil";
            this.btnSil.Id = 2;
            this.btnSil.Name = "btnSil";
            this.btnSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSil_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 3;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(560, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 440);
            this.barDockControlBottom.Size = new System.Drawing.Size(560, 40);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 440);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(560, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 440);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtDepoKod);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtDepoIsim);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtDepoSorumlusu);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtDepoTelefon);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtDepoAdres);
            this.panelControl1.Controls.Add(this.chkAktif);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(560, 192);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.Text = "Depo Kodu";
            // 
            // txtDepoKod
            // 
            this.txtDepoKod.Location = new System.Drawing.Point(120, 12);
            this.txtDepoKod.MenuManager = this.barManager1;
            this.txtDepoKod.Name = "txtDepoKod";
            this.txtDepoKod.Size = new System.Drawing.Size(200, 20);
            this.txtDepoKod.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.Text = "Depo İsmi";
            // 
            // txtDepoIsim
            // 
            this.txtDepoIsim.Location = new System.Drawing.Point(120, 42);
            this.txtDepoIsim.MenuManager = this.barManager1;
            this.txtDepoIsim.Name = "txtDepoIsim";
            this.txtDepoIsim.Size = new System.Drawing.Size(200, 20);
            this.txtDepoIsim.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            this.labelControl3.Text = "Depo Sorumlusu";
            // 
            // txtDepoSorumlusu
            // 
            this.txtDepoSorumlusu.Location = new System.Drawing.Point(120, 72);
            this.txtDepoSorumlusu.MenuManager = this.barManager1;
            this.txtDepoSorumlusu.Name = "txtDepoSorumlusu";
            this.txtDepoSorumlusu.Size = new System.Drawing.Size(200, 20);
            this.txtDepoSorumlusu.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.Text = "Telefon";
            // 
            // txtDepoTelefon
            // 
            this.txtDepoTelefon.Location = new System.Drawing.Point(120, 102);
            this.txtDepoTelefon.MenuManager = this.barManager1;
            this.txtDepoTelefon.Name = "txtDepoTelefon";
            this.txtDepoTelefon.Size = new System.Drawing.Size(200, 20);
            this.txtDepoTelefon.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.Text = "Adres";
            // 
            // txtDepoAdres
            // 
            this.txtDepoAdres.Location = new System.Drawing.Point(120, 132);
            this.txtDepoAdres.MenuManager = this.barManager1;
            this.txtDepoAdres.Name = "txtDepoAdres";
            this.txtDepoAdres.Size = new System.Drawing.Size(200, 20);
            this.txtDepoAdres.TabIndex = 5;
            // 
            // chkAktif
            // 
            this.chkAktif.Location = new System.Drawing.Point(12, 162);
            this.chkAktif.MenuManager = this.barManager1;
            this.chkAktif.Name = "chkAktif";
            this.chkAktif.Size = new System.Drawing.Size(200, 20);
            this.chkAktif.TabIndex = 6;
            this.chkAktif.Properties.Caption = "Aktif";
            this.chkAktif.Checked = true;
            // 
            // grDepolar
            // 
            this.grDepolar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDepolar.Location = new System.Drawing.Point(0, 192);
            this.grDepolar.MainView = this.gvDepolar;
            this.grDepolar.MenuManager = this.barManager1;
            this.grDepolar.Name = "grDepolar";
            this.grDepolar.Size = new System.Drawing.Size(560, 248);
            this.grDepolar.TabIndex = 1;
            this.grDepolar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDepolar});
            // 
            // gvDepolar
            // 
            this.gvDepolar.GridControl = this.grDepolar;
            this.gvDepolar.Name = "gvDepolar";
            this.gvDepolar.OptionsBehavior.Editable = false;
            this.gvDepolar.OptionsView.ShowGroupPanel = false;
            this.gvDepolar.DoubleClick += new System.EventHandler(this.gvDepolar_DoubleClick);
            // 
            // FrmDepo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 480);
            this.Controls.Add(this.grDepolar);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmDepo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Depo Tanımlama";
            this.Load += new System.EventHandler(this.FrmDepo_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDepo_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoIsim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoSorumlusu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAktif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDepolar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepolar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnYeni;
        private DevExpress.XtraBars.BarLargeButtonItem btnKaydet;
        private DevExpress.XtraBars.BarLargeButtonItem btnSil;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtDepoKod;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtDepoIsim;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtDepoSorumlusu;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDepoTelefon;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtDepoAdres;
        private DevExpress.XtraEditors.CheckEdit chkAktif;
        private DevExpress.XtraGrid.GridControl grDepolar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDepolar;
    }
}
