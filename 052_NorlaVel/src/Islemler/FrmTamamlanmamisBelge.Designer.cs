namespace NorlaVel.Islemler
{
    partial class FrmTamamlanmamisBelge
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
            this.grKayitlar = new DevExpress.XtraGrid.GridControl();
            this.gvKayitlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBelge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDurum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBelgeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGenelToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).BeginInit();
            this.SuspendLayout();
            // 
            // grKayitlar
            // 
            this.grKayitlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKayitlar.Location = new System.Drawing.Point(0, 0);
            this.grKayitlar.MainView = this.gvKayitlar;
            this.grKayitlar.Name = "grKayitlar";
            this.grKayitlar.Size = new System.Drawing.Size(684, 361);
            this.grKayitlar.TabIndex = 0;
            this.grKayitlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKayitlar});
            // 
            // gvKayitlar
            // 
            this.gvKayitlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBelge,
            this.colDurum,
            this.colBelgeNo,
            this.colBelgeTarihi,
            this.colGenelToplam});
            this.gvKayitlar.GridControl = this.grKayitlar;
            this.gvKayitlar.Name = "gvKayitlar";
            this.gvKayitlar.OptionsBehavior.Editable = false;
            this.gvKayitlar.OptionsView.ShowGroupPanel = false;
            // 
            // colBelge
            // 
            this.colBelge.Caption = "Belge";
            this.colBelge.FieldName = "Belge";
            this.colBelge.Name = "colBelge";
            this.colBelge.Visible = true;
            this.colBelge.VisibleIndex = 0;
            // 
            // colDurum
            // 
            this.colDurum.Caption = "Durum";
            this.colDurum.FieldName = "Durum";
            this.colDurum.Name = "colDurum";
            this.colDurum.Visible = true;
            this.colDurum.VisibleIndex = 1;
            // 
            // colBelgeNo
            // 
            this.colBelgeNo.Caption = "Belge No";
            this.colBelgeNo.FieldName = "BelgeNo";
            this.colBelgeNo.Name = "colBelgeNo";
            this.colBelgeNo.Visible = true;
            this.colBelgeNo.VisibleIndex = 2;
            // 
            // colBelgeTarihi
            // 
            this.colBelgeTarihi.Caption = "Belge Tarihi";
            this.colBelgeTarihi.FieldName = "BelgeTarihi";
            this.colBelgeTarihi.Name = "colBelgeTarihi";
            this.colBelgeTarihi.Visible = true;
            this.colBelgeTarihi.VisibleIndex = 3;
            // 
            // colGenelToplam
            // 
            this.colGenelToplam.Caption = "Genel Toplam";
            this.colGenelToplam.FieldName = "GenelToplam";
            this.colGenelToplam.Name = "colGenelToplam";
            this.colGenelToplam.Visible = true;
            this.colGenelToplam.VisibleIndex = 4;
            // 
            // FrmTamamlanmamisBelge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.grKayitlar);
            this.Name = "FrmTamamlanmamisBelge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tamamlanmamış Belgeler";
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl grKayitlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKayitlar;
        private DevExpress.XtraGrid.Columns.GridColumn colBelge;
        private DevExpress.XtraGrid.Columns.GridColumn colDurum;
        private DevExpress.XtraGrid.Columns.GridColumn colBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBelgeTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colGenelToplam;
    }
}
