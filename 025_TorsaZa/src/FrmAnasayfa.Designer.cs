namespace TorsaZa
{
    partial class FrmAnasayfa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtHazirlanmaSuresi = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRestoranDurum = new DevExpress.XtraEditors.SimpleButton();
            this.btnPaketler = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunEslestirme = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnayla = new DevExpress.XtraEditors.SimpleButton();
            this.btnHazirlandi = new DevExpress.XtraEditors.SimpleButton();
            this.btnYolaCikti = new DevExpress.XtraEditors.SimpleButton();
            this.btnTeslimEdildi = new DevExpress.XtraEditors.SimpleButton();
            this.grRestoranlar = new DevExpress.XtraGrid.GridControl();
            this.gvRestoranlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRestoranlar_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRestoranlar_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRestoranlar_workingStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grPaketler = new DevExpress.XtraGrid.GridControl();
            this.gvPaketler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaketler_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaketler_orderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaketler_packageStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaketler_totalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHazirlanmaSuresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grRestoranlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRestoranlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grPaketler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaketler)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRestoranDurum);
            this.panelControl1.Controls.Add(this.btnPaketler);
            this.panelControl1.Controls.Add(this.btnUrunEslestirme);
            this.panelControl1.Controls.Add(this.btnOnayla);
            this.panelControl1.Controls.Add(this.btnHazirlandi);
            this.panelControl1.Controls.Add(this.btnYolaCikti);
            this.panelControl1.Controls.Add(this.btnTeslimEdildi);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtHazirlanmaSuresi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 44);
            this.panelControl1.TabIndex = 0;
            // 
            // btnRestoranDurum
            // 
            this.btnRestoranDurum.Location = new System.Drawing.Point(5, 8);
            this.btnRestoranDurum.Name = "btnRestoranDurum";
            this.btnRestoranDurum.Size = new System.Drawing.Size(110, 28);
            this.btnRestoranDurum.TabIndex = 1;
            this.btnRestoranDurum.Text = "Restoran Aç / Kapat";
            this.btnRestoranDurum.Click += new System.EventHandler(this.btnRestoranDurum_Click);
            // 
            // btnPaketler
            // 
            this.btnPaketler.Location = new System.Drawing.Point(119, 8);
            this.btnPaketler.Name = "btnPaketler";
            this.btnPaketler.Size = new System.Drawing.Size(110, 28);
            this.btnPaketler.TabIndex = 2;
            this.btnPaketler.Text = "Siparişleri Getir";
            this.btnPaketler.Click += new System.EventHandler(this.btnPaketler_Click);
            // 
            // btnUrunEslestirme
            // 
            this.btnUrunEslestirme.Location = new System.Drawing.Point(233, 8);
            this.btnUrunEslestirme.Name = "btnUrunEslestirme";
            this.btnUrunEslestirme.Size = new System.Drawing.Size(110, 28);
            this.btnUrunEslestirme.TabIndex = 3;
            this.btnUrunEslestirme.Text = "Ürün Eşleştirme";
            this.btnUrunEslestirme.Click += new System.EventHandler(this.btnUrunEslestirme_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(347, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.Text = "Hazırlanma (dk)";
            // 
            // txtHazirlanmaSuresi
            // 
            this.txtHazirlanmaSuresi.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.txtHazirlanmaSuresi.Location = new System.Drawing.Point(432, 12);
            this.txtHazirlanmaSuresi.Name = "txtHazirlanmaSuresi";
            this.txtHazirlanmaSuresi.Size = new System.Drawing.Size(50, 20);
            // 
            // btnOnayla
            // 
            this.btnOnayla.Location = new System.Drawing.Point(487, 8);
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Size = new System.Drawing.Size(110, 28);
            this.btnOnayla.TabIndex = 4;
            this.btnOnayla.Text = "Onayla";
            this.btnOnayla.Click += new System.EventHandler(this.btnOnayla_Click);
            // 
            // btnHazirlandi
            // 
            this.btnHazirlandi.Location = new System.Drawing.Point(601, 8);
            this.btnHazirlandi.Name = "btnHazirlandi";
            this.btnHazirlandi.Size = new System.Drawing.Size(110, 28);
            this.btnHazirlandi.TabIndex = 5;
            this.btnHazirlandi.Text = "Hazırlandı";
            this.btnHazirlandi.Click += new System.EventHandler(this.btnHazirlandi_Click);
            // 
            // btnYolaCikti
            // 
            this.btnYolaCikti.Location = new System.Drawing.Point(715, 8);
            this.btnYolaCikti.Name = "btnYolaCikti";
            this.btnYolaCikti.Size = new System.Drawing.Size(110, 28);
            this.btnYolaCikti.TabIndex = 6;
            this.btnYolaCikti.Text = "Yola Çıktı";
            this.btnYolaCikti.Click += new System.EventHandler(this.btnYolaCikti_Click);
            // 
            // btnTeslimEdildi
            // 
            this.btnTeslimEdildi.Location = new System.Drawing.Point(829, 8);
            this.btnTeslimEdildi.Name = "btnTeslimEdildi";
            this.btnTeslimEdildi.Size = new System.Drawing.Size(110, 28);
            this.btnTeslimEdildi.TabIndex = 7;
            this.btnTeslimEdildi.Text = "Teslim Edildi";
            this.btnTeslimEdildi.Click += new System.EventHandler(this.btnTeslimEdildi_Click);
            // 
            // grRestoranlar
            // 
            this.grRestoranlar.Dock = System.Windows.Forms.DockStyle.Left;
            this.grRestoranlar.MainView = this.gvRestoranlar;
            this.grRestoranlar.Name = "grRestoranlar";
            this.grRestoranlar.Size = new System.Drawing.Size(380, 516);
            this.grRestoranlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRestoranlar});
            // 
            // gvRestoranlar
            // 
            this.gvRestoranlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRestoranlar_id,
            this.colRestoranlar_name,
            this.colRestoranlar_workingStatus});
            this.gvRestoranlar.GridControl = this.grRestoranlar;
            this.gvRestoranlar.Name = "gvRestoranlar";
            this.gvRestoranlar.OptionsBehavior.Editable = false;
            this.gvRestoranlar.OptionsView.ShowGroupPanel = false;
            // 
            // colRestoranlar_id
            // 
            this.colRestoranlar_id.Caption = "Restoran No";
            this.colRestoranlar_id.FieldName = "id";
            this.colRestoranlar_id.Name = "colRestoranlar_id";
            this.colRestoranlar_id.Visible = true;
            this.colRestoranlar_id.VisibleIndex = 0;
            // 
            // colRestoranlar_name
            // 
            this.colRestoranlar_name.Caption = "Restoran";
            this.colRestoranlar_name.FieldName = "name";
            this.colRestoranlar_name.Name = "colRestoranlar_name";
            this.colRestoranlar_name.Visible = true;
            this.colRestoranlar_name.VisibleIndex = 1;
            // 
            // colRestoranlar_workingStatus
            // 
            this.colRestoranlar_workingStatus.Caption = "Durum";
            this.colRestoranlar_workingStatus.FieldName = "workingStatus";
            this.colRestoranlar_workingStatus.Name = "colRestoranlar_workingStatus";
            this.colRestoranlar_workingStatus.Visible = true;
            this.colRestoranlar_workingStatus.VisibleIndex = 2;
            // 
            // grPaketler
            // 
            this.grPaketler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPaketler.MainView = this.gvPaketler;
            this.grPaketler.Name = "grPaketler";
            this.grPaketler.Size = new System.Drawing.Size(380, 516);
            this.grPaketler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPaketler});
            // 
            // gvPaketler
            // 
            this.gvPaketler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaketler_id,
            this.colPaketler_orderNumber,
            this.colPaketler_packageStatus,
            this.colPaketler_totalPrice});
            this.gvPaketler.GridControl = this.grPaketler;
            this.gvPaketler.Name = "gvPaketler";
            this.gvPaketler.OptionsBehavior.Editable = false;
            this.gvPaketler.OptionsView.ShowGroupPanel = false;
            // 
            // colPaketler_id
            // 
            this.colPaketler_id.Caption = "Paket No";
            this.colPaketler_id.FieldName = "id";
            this.colPaketler_id.Name = "colPaketler_id";
            this.colPaketler_id.Visible = true;
            this.colPaketler_id.VisibleIndex = 0;
            // 
            // colPaketler_orderNumber
            // 
            this.colPaketler_orderNumber.Caption = "Sipariş No";
            this.colPaketler_orderNumber.FieldName = "orderNumber";
            this.colPaketler_orderNumber.Name = "colPaketler_orderNumber";
            this.colPaketler_orderNumber.Visible = true;
            this.colPaketler_orderNumber.VisibleIndex = 1;
            // 
            // colPaketler_packageStatus
            // 
            this.colPaketler_packageStatus.Caption = "Durum";
            this.colPaketler_packageStatus.FieldName = "packageStatus";
            this.colPaketler_packageStatus.Name = "colPaketler_packageStatus";
            this.colPaketler_packageStatus.Visible = true;
            this.colPaketler_packageStatus.VisibleIndex = 2;
            // 
            // colPaketler_totalPrice
            // 
            this.colPaketler_totalPrice.Caption = "Tutar";
            this.colPaketler_totalPrice.FieldName = "totalPrice";
            this.colPaketler_totalPrice.Name = "colPaketler_totalPrice";
            this.colPaketler_totalPrice.Visible = true;
            this.colPaketler_totalPrice.VisibleIndex = 3;
            // 
            // FrmAnasayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 560);
            this.Controls.Add(this.grPaketler);
            this.Controls.Add(this.grRestoranlar);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmAnasayfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trendyol Yemek";
            this.Load += new System.EventHandler(this.FrmAnasayfa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHazirlanmaSuresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grRestoranlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRestoranlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grPaketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaketler)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SpinEdit txtHazirlanmaSuresi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRestoranDurum;
        private DevExpress.XtraEditors.SimpleButton btnPaketler;
        private DevExpress.XtraEditors.SimpleButton btnUrunEslestirme;
        private DevExpress.XtraEditors.SimpleButton btnOnayla;
        private DevExpress.XtraEditors.SimpleButton btnHazirlandi;
        private DevExpress.XtraEditors.SimpleButton btnYolaCikti;
        private DevExpress.XtraEditors.SimpleButton btnTeslimEdildi;
        private DevExpress.XtraGrid.GridControl grRestoranlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRestoranlar;
        private DevExpress.XtraGrid.Columns.GridColumn colRestoranlar_id;
        private DevExpress.XtraGrid.Columns.GridColumn colRestoranlar_name;
        private DevExpress.XtraGrid.Columns.GridColumn colRestoranlar_workingStatus;
        private DevExpress.XtraGrid.GridControl grPaketler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPaketler;
        private DevExpress.XtraGrid.Columns.GridColumn colPaketler_id;
        private DevExpress.XtraGrid.Columns.GridColumn colPaketler_orderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaketler_packageStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPaketler_totalPrice;
    }
}
