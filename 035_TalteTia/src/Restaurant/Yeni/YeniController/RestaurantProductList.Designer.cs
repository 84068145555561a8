namespace TalteTia.Restaurant.Yeni.YeniController
{
    partial class RestaurantProductList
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
            this.panelUst = new System.Windows.Forms.TableLayoutPanel();
            this.txtMasaAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtAdisyonNo = new DevExpress.XtraEditors.TextEdit();
            this.txtCariSecimi = new DevExpress.XtraEditors.TextEdit();
            this.txtCariBakiye = new DevExpress.XtraEditors.TextEdit();
            this.txtCariAdres = new DevExpress.XtraEditors.TextEdit();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).BeginInit();
            this.panelUst.SuspendLayout();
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
            this.windowsUIView1.PageGroupProperties.ShowPageHeaders = false;
            this.windowsUIView1.UseLoadingIndicator = DevExpress.Utils.DefaultBoolean.False;
            this.windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.False;
            this.windowsUIView1.UseTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            // 
            // tileContainer1
            // 
            this.tileContainer1.Caption = "";
            this.tileContainer1.Name = "tileContainer1";
            this.tileContainer1.Properties.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.ColumnCount = 1;
            this.tileContainer1.Properties.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.tileContainer1.Properties.ItemSize = 50;
            this.tileContainer1.Properties.LargeItemWidth = 300;
            // 
            // panelUst
            // 
            this.panelUst.ColumnCount = 2;
            this.panelUst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelUst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelUst.Controls.Add(this.txtMasaAdi, 0, 0);
            this.panelUst.Controls.Add(this.txtAdisyonNo, 1, 0);
            this.panelUst.Controls.Add(this.txtCariSecimi, 0, 1);
            this.panelUst.Controls.Add(this.txtCariBakiye, 1, 1);
            this.panelUst.Controls.Add(this.txtCariAdres, 0, 2);
            this.panelUst.Controls.Add(this.txtAciklama, 1, 2);
            this.panelUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUst.Name = "panelUst";
            this.panelUst.RowCount = 3;
            this.panelUst.Size = new System.Drawing.Size(410, 84);
            // 
            // txtMasaAdi
            // 
            this.txtMasaAdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMasaAdi.Name = "txtMasaAdi";
            this.txtMasaAdi.Properties.ReadOnly = true;
            // 
            // txtAdisyonNo
            // 
            this.txtAdisyonNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAdisyonNo.Name = "txtAdisyonNo";
            this.txtAdisyonNo.Properties.ReadOnly = true;
            // 
            // txtCariSecimi
            // 
            this.txtCariSecimi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCariSecimi.Name = "txtCariSecimi";
            this.txtCariSecimi.Properties.ReadOnly = true;
            // 
            // txtCariBakiye
            // 
            this.txtCariBakiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCariBakiye.Name = "txtCariBakiye";
            this.txtCariBakiye.Properties.ReadOnly = true;
            this.txtCariBakiye.Text = "0";
            // 
            // txtCariAdres
            // 
            this.txtCariAdres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCariAdres.Name = "txtCariAdres";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAciklama.Name = "txtAciklama";
            // 
            // RestaurantProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelUst);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RestaurantProductList";
            this.Size = new System.Drawing.Size(410, 398);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).EndInit();
            this.panelUst.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsUIView1;
        public DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer tileContainer1;
        private System.Windows.Forms.TableLayoutPanel panelUst;
        public DevExpress.XtraEditors.TextEdit txtMasaAdi;
        public DevExpress.XtraEditors.TextEdit txtAdisyonNo;
        public DevExpress.XtraEditors.TextEdit txtCariSecimi;
        public DevExpress.XtraEditors.TextEdit txtCariBakiye;
        public DevExpress.XtraEditors.TextEdit txtCariAdres;
        public DevExpress.XtraEditors.TextEdit txtAciklama;
    }
}
