namespace GalviVan
{
    partial class FrmOnlineSiparis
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
            this.pnlRestaurantlar = new System.Windows.Forms.FlowLayoutPanel();
            this.grSiparisler = new DevExpress.XtraGrid.GridControl();
            this.gvSiparisler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlKalemler = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlAlt = new System.Windows.Forms.FlowLayoutPanel();
            this.btnYenile = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnayla = new DevExpress.XtraEditors.SimpleButton();
            this.lblHazirlamaSuresi = new DevExpress.XtraEditors.LabelControl();
            this.txtHazirlamaSuresi = new DevExpress.XtraEditors.SpinEdit();
            this.btnHazirla = new DevExpress.XtraEditors.SimpleButton();
            this.btnYolaCikar = new DevExpress.XtraEditors.SimpleButton();
            this.btnTeslimEt = new DevExpress.XtraEditors.SimpleButton();
            this.btnAyarlar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grSiparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSiparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHazirlamaSuresi.Properties)).BeginInit();
            this.pnlAlt.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRestaurantlar
            // 
            this.pnlRestaurantlar.AutoScroll = true;
            this.pnlRestaurantlar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRestaurantlar.Name = "pnlRestaurantlar";
            this.pnlRestaurantlar.Size = new System.Drawing.Size(1000, 70);
            // 
            // grSiparisler
            // 
            this.grSiparisler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSiparisler.MainView = this.gvSiparisler;
            this.grSiparisler.Name = "grSiparisler";
            this.grSiparisler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSiparisler});
            // 
            // gvSiparisler
            // 
            this.gvSiparisler.GridControl = this.grSiparisler;
            this.gvSiparisler.Name = "gvSiparisler";
            this.gvSiparisler.OptionsBehavior.Editable = false;
            this.gvSiparisler.OptionsView.ShowGroupPanel = false;
            this.gvSiparisler.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSiparisler_FocusedRowChanged);
            // 
            // pnlKalemler
            // 
            this.pnlKalemler.AutoScroll = true;
            this.pnlKalemler.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlKalemler.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlKalemler.Name = "pnlKalemler";
            this.pnlKalemler.Size = new System.Drawing.Size(300, 400);
            this.pnlKalemler.WrapContents = false;
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.btnYenile);
            this.pnlAlt.Controls.Add(this.btnOnayla);
            this.pnlAlt.Controls.Add(this.lblHazirlamaSuresi);
            this.pnlAlt.Controls.Add(this.txtHazirlamaSuresi);
            this.pnlAlt.Controls.Add(this.btnHazirla);
            this.pnlAlt.Controls.Add(this.btnYolaCikar);
            this.pnlAlt.Controls.Add(this.btnTeslimEt);
            this.pnlAlt.Controls.Add(this.btnAyarlar);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(1000, 45);
            // 
            // btnYenile
            // 
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Size = new System.Drawing.Size(110, 35);
            this.btnYenile.Text = "Yenile";
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            // 
            // btnOnayla
            // 
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Size = new System.Drawing.Size(110, 35);
            this.btnOnayla.Text = "Onayla";
            this.btnOnayla.Click += new System.EventHandler(this.btnOnayla_Click);
            // 
            // lblHazirlamaSuresi
            // 
            this.lblHazirlamaSuresi.Name = "lblHazirlamaSuresi";
            this.lblHazirlamaSuresi.Text = "Hazırlama Süresi (dk):";
            // 
            // txtHazirlamaSuresi
            // 
            this.txtHazirlamaSuresi.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtHazirlamaSuresi.Name = "txtHazirlamaSuresi";
            this.txtHazirlamaSuresi.Size = new System.Drawing.Size(60, 20);
            // 
            // btnHazirla
            // 
            this.btnHazirla.Name = "btnHazirla";
            this.btnHazirla.Size = new System.Drawing.Size(110, 35);
            this.btnHazirla.Text = "Hazırlandı";
            this.btnHazirla.Click += new System.EventHandler(this.btnHazirla_Click);
            // 
            // btnYolaCikar
            // 
            this.btnYolaCikar.Name = "btnYolaCikar";
            this.btnYolaCikar.Size = new System.Drawing.Size(110, 35);
            this.btnYolaCikar.Text = "Yola Çıktı";
            this.btnYolaCikar.Click += new System.EventHandler(this.btnYolaCikar_Click);
            // 
            // btnTeslimEt
            // 
            this.btnTeslimEt.Name = "btnTeslimEt";
            this.btnTeslimEt.Size = new System.Drawing.Size(110, 35);
            this.btnTeslimEt.Text = "Teslim Edildi";
            this.btnTeslimEt.Click += new System.EventHandler(this.btnTeslimEt_Click);
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.Size = new System.Drawing.Size(110, 35);
            this.btnAyarlar.Text = "Ayarlar";
            this.btnAyarlar.Click += new System.EventHandler(this.btnAyarlar_Click);
            // 
            // FrmOnlineSiparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grSiparisler);
            this.Controls.Add(this.pnlKalemler);
            this.Controls.Add(this.pnlAlt);
            this.Controls.Add(this.pnlRestaurantlar);
            this.Name = "FrmOnlineSiparis";
            this.Text = "Online Sipariş";
            this.Load += new System.EventHandler(this.FrmOnlineSiparis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grSiparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSiparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHazirlamaSuresi.Properties)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlRestaurantlar;
        private DevExpress.XtraGrid.GridControl grSiparisler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSiparisler;
        private System.Windows.Forms.FlowLayoutPanel pnlKalemler;
        private System.Windows.Forms.FlowLayoutPanel pnlAlt;
        private DevExpress.XtraEditors.SimpleButton btnYenile;
        private DevExpress.XtraEditors.SimpleButton btnOnayla;
        private DevExpress.XtraEditors.LabelControl lblHazirlamaSuresi;
        private DevExpress.XtraEditors.SpinEdit txtHazirlamaSuresi;
        private DevExpress.XtraEditors.SimpleButton btnHazirla;
        private DevExpress.XtraEditors.SimpleButton btnYolaCikar;
        private DevExpress.XtraEditors.SimpleButton btnTeslimEt;
        private DevExpress.XtraEditors.SimpleButton btnAyarlar;
    }
}
