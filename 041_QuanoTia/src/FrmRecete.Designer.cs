namespace QuanoTia
{
    partial class FrmRecete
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
            this.grKayitlar = new DevExpress.XtraGrid.GridControl();
            this.gvKayitlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMamulKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMamulIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).BeginInit();
            this.SuspendLayout();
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
            this.colMamulKod,
            this.colMamulIsim,
            this.colStokKod,
            this.colStokIsim,
            this.colMiktar});
            this.gvKayitlar.GridControl = this.grKayitlar;
            this.gvKayitlar.Name = "gvKayitlar";
            this.gvKayitlar.OptionsBehavior.Editable = false;
            this.gvKayitlar.OptionsView.ShowGroupPanel = false;
            // 
            // colMamulKod
            // 
            this.colMamulKod.Caption = "Mamul Kodu";
            this.colMamulKod.FieldName = "MamulKod";
            this.colMamulKod.Name = "colMamulKod";
            this.colMamulKod.Visible = true;
            this.colMamulKod.VisibleIndex = 0;
            // 
            // colMamulIsim
            // 
            this.colMamulIsim.Caption = "Mamul Adı";
            this.colMamulIsim.FieldName = "MamulIsim";
            this.colMamulIsim.Name = "colMamulIsim";
            this.colMamulIsim.Visible = true;
            this.colMamulIsim.VisibleIndex = 1;
            // 
            // colStokKod
            // 
            this.colStokKod.Caption = "Hammadde Kodu";
            this.colStokKod.FieldName = "StokKod";
            this.colStokKod.Name = "colStokKod";
            this.colStokKod.Visible = true;
            this.colStokKod.VisibleIndex = 2;
            // 
            // colStokIsim
            // 
            this.colStokIsim.Caption = "Hammadde Adı";
            this.colStokIsim.FieldName = "StokIsim";
            this.colStokIsim.Name = "colStokIsim";
            this.colStokIsim.Visible = true;
            this.colStokIsim.VisibleIndex = 3;
            // 
            // colMiktar
            // 
            this.colMiktar.Caption = "Miktar";
            this.colMiktar.FieldName = "Miktar";
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.Visible = true;
            this.colMiktar.VisibleIndex = 4;
            // 
            // FrmRecete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grKayitlar);
            this.Name = "FrmRecete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reçete";
            this.Load += new System.EventHandler(this.FrmRecete_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grKayitlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKayitlar;
        private DevExpress.XtraGrid.Columns.GridColumn colMamulKod;
        private DevExpress.XtraGrid.Columns.GridColumn colMamulIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKod;
        private DevExpress.XtraGrid.Columns.GridColumn colStokIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
    }
}
