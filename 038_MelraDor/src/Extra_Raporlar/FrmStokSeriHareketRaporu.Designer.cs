namespace MelraDor.Extra_Raporlar
{
    // Absent from the first commit: a bar with the title, Excel export and close, a serial number
    // box with the list button, and the grid.
    partial class FrmStokSeriHareketRaporu
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem lbBaslik;
        private DevExpress.XtraBars.BarLargeButtonItem btnExcel;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSeriNo;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraGrid.GridControl grSeriliStokTakibi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSeriliStokTakibi;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.lbBaslik = new DevExpress.XtraBars.BarStaticItem();
            this.btnExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.grSeriliStokTakibi = new DevExpress.XtraGrid.GridControl();
            this.gvSeriliStokTakibi = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grSeriliStokTakibi)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.lbBaslik, this.btnExcel, this.btnKapat });
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 3;
            this.bar2.BarName = "Main menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lbBaslik),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.lbBaslik.Caption = "Stok Seri Hareket Raporu";
            this.lbBaslik.Id = 0;
            this.lbBaslik.Name = "lbBaslik";
            this.btnExcel.Caption = "Excel'e Aktar";
            this.btnExcel.Id = 1;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcel_ItemClick);
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 2;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 40);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            //
            // panelControl1: the serial number and the list button
            //
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtSeriNo);
            this.panelControl1.Controls.Add(this.btnListele);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Seri No";
            this.txtSeriNo.Location = new System.Drawing.Point(70, 10);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(220, 20);
            this.btnListele.Location = new System.Drawing.Point(300, 8);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(100, 24);
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            //
            // grSeriliStokTakibi
            //
            this.grSeriliStokTakibi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSeriliStokTakibi.MainView = this.gvSeriliStokTakibi;
            this.grSeriliStokTakibi.Name = "grSeriliStokTakibi";
            this.gvSeriliStokTakibi.GridControl = this.grSeriliStokTakibi;
            this.gvSeriliStokTakibi.Name = "gvSeriliStokTakibi";
            this.gvSeriliStokTakibi.OptionsBehavior.Editable = false;
            this.gvSeriliStokTakibi.DoubleClick += new System.EventHandler(this.gvSeriliStokTakibi_DoubleClick);
            //
            // FrmStokSeriHareketRaporu
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.grSeriliStokTakibi);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmStokSeriHareketRaporu";
            this.Text = "Stok Seri Hareket Raporu";
            this.Load += new System.EventHandler(this.FrmStokSeriHareketRaporu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grSeriliStokTakibi)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
