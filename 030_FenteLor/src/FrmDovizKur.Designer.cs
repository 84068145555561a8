namespace FenteLor
{
    partial class FrmDovizKur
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dtTarih = new DevExpress.XtraEditors.DateEdit();
            this.btnGetir = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.grKurlar = new DevExpress.XtraGrid.GridControl();
            this.gvKurlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKurID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatis1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEfektifAlis1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEfektifSatis1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizler1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grKurlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKurlar)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dtTarih);
            this.panelControl1.Controls.Add(this.btnGetir);
            this.panelControl1.Controls.Add(this.btnGuncelle);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(629, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // dtTarih
            // 
            this.dtTarih.EditValue = null;
            this.dtTarih.EnterMoveNextControl = true;
            this.dtTarih.Location = new System.Drawing.Point(53, 11);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtTarih.Properties.Mask.EditMask = "99/99/0000";
            this.dtTarih.Properties.Mask.IgnoreMaskBlank = false;
            this.dtTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dtTarih.Size = new System.Drawing.Size(100, 20);
            this.dtTarih.TabIndex = 4;
            this.dtTarih.EditValueChanged += new System.EventHandler(this.dtTarih_EditValueChanged);
            // 
            // btnGetir
            // 
            this.btnGetir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGetir.Image = global::FenteLor.Properties.Resources.indir;
            this.btnGetir.Location = new System.Drawing.Point(417, 3);
            this.btnGetir.Name = "btnGetir";
            this.btnGetir.Size = new System.Drawing.Size(119, 34);
            this.btnGetir.TabIndex = 3;
            this.btnGetir.Text = "Kur Bilgisini Al";
            this.btnGetir.Click += new System.EventHandler(this.btnGetir_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGuncelle.Image = global::FenteLor.Properties.Resources.Symbol_Refresh;
            this.btnGuncelle.Location = new System.Drawing.Point(536, 3);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(90, 34);
            this.btnGuncelle.TabIndex = 2;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Location = new System.Drawing.Point(17, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tarih";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.grKurlar);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 40);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(629, 366);
            this.panelControl3.TabIndex = 2;
            // 
            // grKurlar
            // 
            this.grKurlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKurlar.Location = new System.Drawing.Point(3, 3);
            this.grKurlar.MainView = this.gvKurlar;
            this.grKurlar.Name = "grKurlar";
            this.grKurlar.Size = new System.Drawing.Size(623, 360);
            this.grKurlar.TabIndex = 1;
            this.grKurlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKurlar});
            // 
            // gvKurlar
            // 
            this.gvKurlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKurID1,
            this.colAlis,
            this.colSatis1,
            this.colEfektifAlis1,
            this.colEfektifSatis1,
            this.colDovizler1});
            this.gvKurlar.GridControl = this.grKurlar;
            this.gvKurlar.Name = "gvKurlar";
            this.gvKurlar.OptionsView.ShowGroupPanel = false;
            // 
            // colKurID1
            // 
            this.colKurID1.FieldName = "KurID";
            this.colKurID1.Name = "colKurID1";
            // 
            // colAlis
            // 
            this.colAlis.FieldName = "Alis";
            this.colAlis.Name = "colAlis";
            this.colAlis.Visible = true;
            this.colAlis.VisibleIndex = 1;
            // 
            // colSatis1
            // 
            this.colSatis1.FieldName = "Satis";
            this.colSatis1.Name = "colSatis1";
            this.colSatis1.Visible = true;
            this.colSatis1.VisibleIndex = 2;
            // 
            // colEfektifAlis1
            // 
            this.colEfektifAlis1.FieldName = "EfektifAlis";
            this.colEfektifAlis1.Name = "colEfektifAlis1";
            this.colEfektifAlis1.Visible = true;
            this.colEfektifAlis1.VisibleIndex = 3;
            // 
            // colEfektifSatis1
            // 
            this.colEfektifSatis1.FieldName = "EfektifSatis";
            this.colEfektifSatis1.Name = "colEfektifSatis1";
            this.colEfektifSatis1.Visible = true;
            this.colEfektifSatis1.VisibleIndex = 4;
            // 
            // colDovizler1
            // 
            this.colDovizler1.FieldName = "DovizKod";
            this.colDovizler1.Name = "colDovizler1";
            this.colDovizler1.Visible = true;
            this.colDovizler1.VisibleIndex = 0;
            // 
            // FrmDovizKur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 406);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmDovizKur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Döviz Kurları";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDovizKur_FormClosing);
            this.Load += new System.EventHandler(this.FrmDovizKur_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grKurlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKurlar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.SqlClient.SqlCommand Sorgu;
        private MineTra.Yetki yetki;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnGetir;
        private DevExpress.XtraEditors.DateEdit dtTarih;
        private DevExpress.XtraGrid.GridControl grKurlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKurlar;
        private DevExpress.XtraGrid.Columns.GridColumn colKurID1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlis;
        private DevExpress.XtraGrid.Columns.GridColumn colSatis1;
        private DevExpress.XtraGrid.Columns.GridColumn colEfektifAlis1;
        private DevExpress.XtraGrid.Columns.GridColumn colEfektifSatis1;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizler1;
    }
}
