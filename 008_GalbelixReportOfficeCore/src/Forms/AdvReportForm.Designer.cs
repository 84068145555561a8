namespace Galbelix.ReportOffice.Core.Forms
{
    partial class AdvReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnNewReport;
        private DevExpress.XtraBars.BarButtonItem btnOpenReport;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnCloseAll;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDizaynIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn colDuzenlemeTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colDuzenlemeYapanKullanici;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DocumentHost documentHost;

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
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnNewReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnCloseAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDizaynIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuzenlemeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuzenlemeYapanKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.documentHost = new Galbelix.ReportOffice.Core.Forms.DocumentHost();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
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
            this.btnNewReport,
            this.btnOpenReport,
            this.btnRefresh,
            this.btnCloseAll,
            this.btnHelp});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Ana Menü";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpenReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCloseAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp, true)});
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Ana Menü";
            // 
            // btnNewReport
            // 
            this.btnNewReport.Caption = "Yeni Rapor";
            this.btnNewReport.Id = 0;
            this.btnNewReport.Name = "btnNewReport";
            this.btnNewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewReport_ItemClick);
            // 
            // btnOpenReport
            // 
            this.btnOpenReport.Caption = "Aç";
            this.btnOpenReport.Id = 1;
            this.btnOpenReport.Name = "btnOpenReport";
            this.btnOpenReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenReport_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Yenile";
            this.btnRefresh.Id = 2;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.Caption = "Tümünü Kapat";
            this.btnCloseAll.Id = 3;
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseAll_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Yardım";
            this.btnHelp.Id = 4;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1184, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 761);
            this.barDockControlBottom.Size = new System.Drawing.Size(1184, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 730);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1184, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 730);
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl.Panel1.Text = "Raporlar";
            this.splitContainerControl.Panel2.Controls.Add(this.documentHost);
            this.splitContainerControl.Panel2.Text = "Tasarım";
            this.splitContainerControl.Size = new System.Drawing.Size(1184, 730);
            this.splitContainerControl.SplitterPosition = 280;
            this.splitContainerControl.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.barManager1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(280, 730);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDizaynIsmi,
            this.colDuzenlemeTarihi,
            this.colDuzenlemeYapanKullanici});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colDizaynIsmi
            // 
            this.colDizaynIsmi.Caption = "Rapor Adı";
            this.colDizaynIsmi.FieldName = "DizaynIsmi";
            this.colDizaynIsmi.Name = "colDizaynIsmi";
            this.colDizaynIsmi.Visible = true;
            this.colDizaynIsmi.VisibleIndex = 0;
            // 
            // colDuzenlemeTarihi
            // 
            this.colDuzenlemeTarihi.Caption = "Düzenleme Tarihi";
            this.colDuzenlemeTarihi.FieldName = "DuzenlemeTarihi";
            this.colDuzenlemeTarihi.Name = "colDuzenlemeTarihi";
            this.colDuzenlemeTarihi.Visible = true;
            this.colDuzenlemeTarihi.VisibleIndex = 1;
            // 
            // colDuzenlemeYapanKullanici
            // 
            this.colDuzenlemeYapanKullanici.Caption = "Düzenleyen";
            this.colDuzenlemeYapanKullanici.FieldName = "DuzenlemeYapanKullanici";
            this.colDuzenlemeYapanKullanici.Name = "colDuzenlemeYapanKullanici";
            this.colDuzenlemeYapanKullanici.Visible = true;
            this.colDuzenlemeYapanKullanici.VisibleIndex = 2;
            // 
            // documentHost
            // 
            this.documentHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentHost.Location = new System.Drawing.Point(0, 0);
            this.documentHost.Name = "documentHost";
            this.documentHost.Size = new System.Drawing.Size(899, 730);
            this.documentHost.TabIndex = 0;
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this.splitContainerControl.Panel2;
            this.documentManager1.MenuManager = this.barManager1;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // AdvReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AdvReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Galbelix Mind";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AdvReportForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
