namespace TalteTia.Restaurant.Yeni.Satislar
{
    partial class FrmGarsonDegisimi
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tlAlinmamisAdisyonlar = new DevExpress.XtraEditors.TileControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tlAlinmisAdisyonlar = new DevExpress.XtraEditors.TileControl();
            this.tabMaps = new DevExpress.XtraTab.XtraTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblGeriSayim = new System.Windows.Forms.Label();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnGarsonDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.timerSureKontrol = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.tabMaps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1077, 576);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1073, 513);
            this.panelControl3.TabIndex = 1;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.xtraTabControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1069, 509);
            this.panelControl5.TabIndex = 3;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1065, 505);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.tabMaps});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tlAlinmamisAdisyonlar);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1059, 477);
            this.xtraTabPage1.Text = "Alınmamış Adisyonlar";
            // 
            // tlAlinmamisAdisyonlar
            // 
            this.tlAlinmamisAdisyonlar.AllowSelectedItem = true;
            this.tlAlinmamisAdisyonlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlAlinmamisAdisyonlar.DragSize = new System.Drawing.Size(0, 0);
            this.tlAlinmamisAdisyonlar.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tlAlinmamisAdisyonlar.ItemBorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            this.tlAlinmamisAdisyonlar.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Multiple;
            this.tlAlinmamisAdisyonlar.Location = new System.Drawing.Point(0, 0);
            this.tlAlinmamisAdisyonlar.Name = "tlAlinmamisAdisyonlar";
            this.tlAlinmamisAdisyonlar.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tlAlinmamisAdisyonlar.Size = new System.Drawing.Size(1059, 477);
            this.tlAlinmamisAdisyonlar.TabIndex = 0;
            this.tlAlinmamisAdisyonlar.Text = "tileControl1";
            this.tlAlinmamisAdisyonlar.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tlAlinmamisAdisyonlar_ItemClick);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tlAlinmisAdisyonlar);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1059, 477);
            this.xtraTabPage2.Text = "Aldığım Adisyonlar";
            // 
            // tlAlinmisAdisyonlar
            // 
            this.tlAlinmisAdisyonlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlAlinmisAdisyonlar.DragSize = new System.Drawing.Size(0, 0);
            this.tlAlinmisAdisyonlar.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tlAlinmisAdisyonlar.ItemBorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            this.tlAlinmisAdisyonlar.Location = new System.Drawing.Point(0, 0);
            this.tlAlinmisAdisyonlar.Name = "tlAlinmisAdisyonlar";
            this.tlAlinmisAdisyonlar.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tlAlinmisAdisyonlar.Size = new System.Drawing.Size(1059, 477);
            this.tlAlinmisAdisyonlar.TabIndex = 0;
            this.tlAlinmisAdisyonlar.Text = "tileControl1";
            // 
            // tabMaps
            // 
            this.tabMaps.Controls.Add(this.label1);
            this.tabMaps.Name = "tabMaps";
            this.tabMaps.Size = new System.Drawing.Size(1059, 477);
            this.tabMaps.Text = "Maps";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 20F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1059, 477);
            this.label1.TabIndex = 0;
            this.label1.Text = "Hazırlanıyor...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblGeriSayim);
            this.panelControl4.Controls.Add(this.btnKapat);
            this.panelControl4.Controls.Add(this.btnGarsonDegistir);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(2, 515);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1073, 59);
            this.panelControl4.TabIndex = 2;
            // 
            // lblGeriSayim
            // 
            this.lblGeriSayim.AutoSize = true;
            this.lblGeriSayim.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lblGeriSayim.Location = new System.Drawing.Point(157, 19);
            this.lblGeriSayim.Name = "lblGeriSayim";
            this.lblGeriSayim.Size = new System.Drawing.Size(133, 24);
            this.lblGeriSayim.TabIndex = 4;
            this.lblGeriSayim.Text = "Geri Sayım :";
            // 
            // btnKapat
            // 
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Appearance.Options.UseTextOptions = true;
            this.btnKapat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnKapat.Image = global::TalteTia.Properties.Resources.cikis;
            this.btnKapat.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKapat.Location = new System.Drawing.Point(2, 2);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(85, 55);
            this.btnKapat.TabIndex = 3;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnGarsonDegistir
            // 
            this.btnGarsonDegistir.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGarsonDegistir.Appearance.Options.UseFont = true;
            this.btnGarsonDegistir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGarsonDegistir.Location = new System.Drawing.Point(571, 2);
            this.btnGarsonDegistir.Name = "btnGarsonDegistir";
            this.btnGarsonDegistir.Size = new System.Drawing.Size(500, 55);
            this.btnGarsonDegistir.TabIndex = 3;
            this.btnGarsonDegistir.Text = "Seçili Olanları Aldım";
            this.btnGarsonDegistir.Click += new System.EventHandler(this.btnGarsonDegistir_Click);
            // 
            // timerSureKontrol
            // 
            this.timerSureKontrol.Enabled = true;
            this.timerSureKontrol.Interval = 1000;
            this.timerSureKontrol.Tick += new System.EventHandler(this.timerSureKontrol_Tick);
            // 
            // FrmGarsonDegisimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 576);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmGarsonDegisimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Garson Değişimi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmGarsonDegisimi_FormClosed);
            this.Load += new System.EventHandler(this.FrmGarsonDegisimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.tabMaps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnGarsonDegistir;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Timer timerSureKontrol;
        private System.Windows.Forms.Label lblGeriSayim;
        private DevExpress.XtraEditors.TileControl tlAlinmamisAdisyonlar;
        private DevExpress.XtraEditors.TileControl tlAlinmisAdisyonlar;
        private DevExpress.XtraTab.XtraTabPage tabMaps;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label label1;
    }
}
