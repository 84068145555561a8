namespace Galbelix.ReportOffice.Core.Forms
{
    partial class ReportDocument
    {
        private DevExpress.Snap.SnapControl snapControl;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnSaveAll;
        private DevExpress.XtraBars.BarButtonItem btnProperties;
        private DevExpress.XtraBars.BarButtonItem btnGalbelixDb;
        private DevExpress.XtraBars.BarButtonItem btnDeleteReport;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.snapControl = new DevExpress.Snap.SnapControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnProperties = new DevExpress.XtraBars.BarButtonItem();
            this.btnGalbelixDb = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteReport = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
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
            this.btnSave,
            this.btnSaveAll,
            this.btnProperties,
            this.btnGalbelixDb,
            this.btnDeleteReport});
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Rapor";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProperties, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGalbelixDb),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteReport, true)});
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Rapor";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Kaydet";
            this.btnSave.Id = 0;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.Caption = "Tümünü Kaydet";
            this.btnSaveAll.Id = 1;
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAll_ItemClick);
            // 
            // btnProperties
            // 
            this.btnProperties.Caption = "Özellikler";
            this.btnProperties.Id = 2;
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProperties_ItemClick);
            // 
            // btnGalbelixDb
            // 
            this.btnGalbelixDb.Caption = "Galbelix DB";
            this.btnGalbelixDb.Id = 3;
            this.btnGalbelixDb.Name = "btnGalbelixDb";
            this.btnGalbelixDb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGalbelixDb_ItemClick);
            // 
            // btnDeleteReport
            // 
            this.btnDeleteReport.Caption = "Raporu Sil";
            this.btnDeleteReport.Id = 4;
            this.btnDeleteReport.Name = "btnDeleteReport";
            this.btnDeleteReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteReport_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 500);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 469);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 469);
            // 
            // snapControl
            // 
            this.snapControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snapControl.Location = new System.Drawing.Point(0, 31);
            this.snapControl.Name = "snapControl";
            this.snapControl.Size = new System.Drawing.Size(800, 469);
            this.snapControl.TabIndex = 0;
            // 
            // ReportDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.snapControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReportDocument";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
