namespace QuanoTia
{
    partial class FrmSerbestUretimSonuKaydi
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFisNo = new DevExpress.XtraEditors.TextEdit();
            this.grKayitlar = new DevExpress.XtraGrid.GridControl();
            this.gvKayitlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStokIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIslemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtFisNo);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 40);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Fiş No";
            // 
            // txtFisNo
            // 
            this.txtFisNo.Location = new System.Drawing.Point(60, 11);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(150, 20);
            this.txtFisNo.TabIndex = 0;
            this.txtFisNo.Leave += new System.EventHandler(this.txtFisNo_Leave);
            // 
            // grKayitlar
            // 
            this.grKayitlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKayitlar.MainView = this.gvKayitlar;
            this.grKayitlar.Name = "grKayitlar";
            this.grKayitlar.TabIndex = 0;
            this.grKayitlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKayitlar});
            // 
            // gvKayitlar
            // 
            this.gvKayitlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStokIsim,
            this.colGC,
            this.colMiktar,
            this.colBirim,
            this.colIslemTarihi,
            this.colAciklama});
            this.gvKayitlar.GridControl = this.grKayitlar;
            this.gvKayitlar.Name = "gvKayitlar";
            this.gvKayitlar.OptionsBehavior.Editable = false;
            this.gvKayitlar.OptionsView.ShowGroupPanel = false;
            // 
            // colStokIsim
            // 
            this.colStokIsim.Caption = "Stok Adı";
            this.colStokIsim.FieldName = "StokIsim";
            this.colStokIsim.Name = "colStokIsim";
            this.colStokIsim.Visible = true;
            this.colStokIsim.VisibleIndex = 0;
            // 
            // colGC
            // 
            this.colGC.Caption = "G/Ç";
            this.colGC.FieldName = "GC";
            this.colGC.Name = "colGC";
            this.colGC.Visible = true;
            this.colGC.VisibleIndex = 1;
            // 
            // colMiktar
            // 
            this.colMiktar.Caption = "Miktar";
            this.colMiktar.FieldName = "Miktar";
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.Visible = true;
            this.colMiktar.VisibleIndex = 2;
            // 
            // colBirim
            // 
            this.colBirim.Caption = "Birim";
            this.colBirim.FieldName = "Birim";
            this.colBirim.Name = "colBirim";
            this.colBirim.Visible = true;
            this.colBirim.VisibleIndex = 3;
            // 
            // colIslemTarihi
            // 
            this.colIslemTarihi.Caption = "Tarih";
            this.colIslemTarihi.FieldName = "IslemTarihi";
            this.colIslemTarihi.Name = "colIslemTarihi";
            this.colIslemTarihi.Visible = true;
            this.colIslemTarihi.VisibleIndex = 4;
            // 
            // colAciklama
            // 
            this.colAciklama.Caption = "Açıklama";
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 5;
            // 
            // FrmSerbestUretimSonuKaydi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grKayitlar);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSerbestUretimSonuKaydi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serbest Üretim Sonu Kaydı";
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtFisNo;
        private DevExpress.XtraGrid.GridControl grKayitlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKayitlar;
        private DevExpress.XtraGrid.Columns.GridColumn colStokIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colGC;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colBirim;
        private DevExpress.XtraGrid.Columns.GridColumn colIslemTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
    }
}
