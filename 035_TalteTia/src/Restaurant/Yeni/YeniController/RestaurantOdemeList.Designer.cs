namespace TalteTia.Restaurant.Yeni.YeniController
{
    partial class RestaurantOdemeList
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
            this.components = new System.ComponentModel.Container();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.windowsUIView1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView(this.components);
            this.tileContainer1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnTumunuSec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager1.View = this.windowsUIView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.windowsUIView1});
            // 
            // windowsUIView1
            // 
            this.windowsUIView1.ContentContainers.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.IContentContainer[] {
            this.tileContainer1});
            this.windowsUIView1.LoadingIndicatorProperties.MinShowingTime = 0;
            this.windowsUIView1.PageGroupProperties.ShowPageHeaders = false;
            this.windowsUIView1.SplashScreenProperties.ShowLoadingDescription = false;
            this.windowsUIView1.UseLoadingIndicator = DevExpress.Utils.DefaultBoolean.False;
            this.windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.False;
            this.windowsUIView1.UseTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            // 
            // tileContainer1
            // 
            this.tileContainer1.Caption = "";
            this.tileContainer1.Name = "tileContainer1";
            this.tileContainer1.Properties.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.AllowDragTilesBetweenGroups = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tileContainer1.Properties.ColumnCount = 1;
            this.tileContainer1.Properties.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileContainer1.Properties.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.None;
            this.tileContainer1.Properties.ItemSize = 50;
            this.tileContainer1.Properties.LargeItemWidth = 410;
            this.tileContainer1.Properties.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileContainer1.Properties.ShowContextActionBarOnActivating = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.ShowGroupText = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.ShowText = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileContainer1.Click += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(this.tileContainer1_Click);
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = null;
            // 
            // btnTemizle
            // 
            this.btnTemizle.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.btnTemizle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnTemizle.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnTemizle.Appearance.Options.UseBackColor = true;
            this.btnTemizle.Appearance.Options.UseFont = true;
            this.btnTemizle.Appearance.Options.UseForeColor = true;
            this.btnTemizle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTemizle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTemizle.Location = new System.Drawing.Point(0, 248);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(410, 50);
            this.btnTemizle.TabIndex = 1;
            this.btnTemizle.Text = "Seçilenleri Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnSecimleriTemizle_Click);
            // 
            // btnTumunuSec
            // 
            this.btnTumunuSec.Appearance.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnTumunuSec.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnTumunuSec.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnTumunuSec.Appearance.Options.UseBackColor = true;
            this.btnTumunuSec.Appearance.Options.UseFont = true;
            this.btnTumunuSec.Appearance.Options.UseForeColor = true;
            this.btnTumunuSec.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTumunuSec.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTumunuSec.Location = new System.Drawing.Point(0, 198);
            this.btnTumunuSec.Name = "btnTumunuSec";
            this.btnTumunuSec.Size = new System.Drawing.Size(410, 50);
            this.btnTumunuSec.TabIndex = 2;
            this.btnTumunuSec.Text = "Tüm Kalemleri Seç";
            this.btnTumunuSec.Click += new System.EventHandler(this.btnTumunuSec_Click);
            // 
            // RestaurantOdemeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnTumunuSec);
            this.Controls.Add(this.btnTemizle);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RestaurantOdemeList";
            this.Size = new System.Drawing.Size(410, 298);
            this.Load += new System.EventHandler(this.BarcodeSalesList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsUIView1;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer tileContainer1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.SimpleButton btnTumunuSec;
    }
}
