namespace ValvoFen.Aktarimlar
{
    partial class FrmExcelAktarimCari
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExcelAktarimCari));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.rpsColumns = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDeger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBilgi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvKayitlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grKayitlar = new DevExpress.XtraGrid.GridControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSablonSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnSablonKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSablonGetir = new DevExpress.XtraEditors.SimpleButton();
            this.txtSablonListesi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnOku = new DevExpress.XtraEditors.SimpleButton();
            this.txtSayfa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDosya = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSablonIsmi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtIslemiGeriAl = new DevExpress.XtraEditors.CheckEdit();
            this.txtIslemiKes = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBilgi = new System.Windows.Forms.RichTextBox();
            this.btnAktar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.rpsColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSablonListesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSayfa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDosya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSablonIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemiGeriAl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemiKes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // rpsColumns
            // 
            this.rpsColumns.AutoHeight = false;
            this.rpsColumns.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpsColumns.Name = "rpsColumns";
            this.rpsColumns.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colDeger
            // 
            this.colDeger.Caption = "Excel'deki Kolon İsmi";
            this.colDeger.ColumnEdit = this.rpsColumns;
            this.colDeger.FieldName = "Deger";
            this.colDeger.Name = "colDeger";
            this.colDeger.Visible = true;
            this.colDeger.VisibleIndex = 2;
            this.colDeger.Width = 143;
            // 
            // colBilgi
            // 
            this.colBilgi.Caption = "Bilgi";
            this.colBilgi.FieldName = "Bilgi";
            this.colBilgi.Name = "colBilgi";
            this.colBilgi.OptionsColumn.AllowEdit = false;
            this.colBilgi.Visible = true;
            this.colBilgi.VisibleIndex = 0;
            // 
            // gvKayitlar
            // 
            this.gvKayitlar.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvKayitlar.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvKayitlar.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvKayitlar.Appearance.Row.Options.UseFont = true;
            this.gvKayitlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBilgi,
            this.colDeger,
            this.gridColumn1});
            this.gvKayitlar.GridControl = this.grKayitlar;
            this.gvKayitlar.Name = "gvKayitlar";
            this.gvKayitlar.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvKayitlar.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Açıklama";
            this.gridColumn1.FieldName = "Aciklama";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // grKayitlar
            // 
            this.grKayitlar.Cursor = System.Windows.Forms.Cursors.Default;
            this.grKayitlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKayitlar.Location = new System.Drawing.Point(2, 2);
            this.grKayitlar.MainView = this.gvKayitlar;
            this.grKayitlar.Name = "grKayitlar";
            this.grKayitlar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsColumns});
            this.grKayitlar.Size = new System.Drawing.Size(1033, 424);
            this.grKayitlar.TabIndex = 0;
            this.grKayitlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKayitlar});
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.grKayitlar);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 40);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1037, 428);
            this.panelControl3.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(604, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "0/0";
            // 
            // btnSablonSil
            // 
            this.btnSablonSil.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSablonSil.Appearance.Options.UseFont = true;
            this.btnSablonSil.Image = ((System.Drawing.Image)(resources.GetObject("btnSablonSil.Image")));
            this.btnSablonSil.Location = new System.Drawing.Point(840, 30);
            this.btnSablonSil.Name = "btnSablonSil";
            this.btnSablonSil.Size = new System.Drawing.Size(89, 23);
            this.btnSablonSil.TabIndex = 13;
            this.btnSablonSil.Text = "Şablonu Sil";
            this.btnSablonSil.Click += new System.EventHandler(this.btnSablonSil_Click);
            // 
            // btnSablonKaydet
            // 
            this.btnSablonKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSablonKaydet.Appearance.Options.UseFont = true;
            this.btnSablonKaydet.Image = ((System.Drawing.Image)(resources.GetObject("btnSablonKaydet.Image")));
            this.btnSablonKaydet.Location = new System.Drawing.Point(931, 30);
            this.btnSablonKaydet.Name = "btnSablonKaydet";
            this.btnSablonKaydet.Size = new System.Drawing.Size(94, 23);
            this.btnSablonKaydet.TabIndex = 12;
            this.btnSablonKaydet.Text = "Kaydet";
            this.btnSablonKaydet.Click += new System.EventHandler(this.btnSablonKaydet_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSablonGetir);
            this.panelControl1.Controls.Add(this.txtSablonListesi);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.btnOku);
            this.panelControl1.Controls.Add(this.txtSayfa);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtDosya);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1037, 40);
            this.panelControl1.TabIndex = 3;
            // 
            // btnSablonGetir
            // 
            this.btnSablonGetir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSablonGetir.Appearance.Options.UseFont = true;
            this.btnSablonGetir.Location = new System.Drawing.Point(976, 10);
            this.btnSablonGetir.Name = "btnSablonGetir";
            this.btnSablonGetir.Size = new System.Drawing.Size(49, 23);
            this.btnSablonGetir.TabIndex = 7;
            this.btnSablonGetir.Text = "Getir";
            this.btnSablonGetir.Click += new System.EventHandler(this.btnSablonGetir_Click);
            // 
            // txtSablonListesi
            // 
            this.txtSablonListesi.Location = new System.Drawing.Point(785, 12);
            this.txtSablonListesi.Name = "txtSablonListesi";
            this.txtSablonListesi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSablonListesi.Properties.Appearance.Options.UseFont = true;
            this.txtSablonListesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSablonListesi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSablonListesi.Size = new System.Drawing.Size(185, 20);
            this.txtSablonListesi.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Location = new System.Drawing.Point(741, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Şablon";
            // 
            // btnOku
            // 
            this.btnOku.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnOku.Appearance.Options.UseFont = true;
            this.btnOku.Location = new System.Drawing.Point(598, 10);
            this.btnOku.Name = "btnOku";
            this.btnOku.Size = new System.Drawing.Size(75, 23);
            this.btnOku.TabIndex = 4;
            this.btnOku.Text = "Oku";
            this.btnOku.Click += new System.EventHandler(this.btnOku_Click);
            // 
            // txtSayfa
            // 
            this.txtSayfa.Location = new System.Drawing.Point(461, 12);
            this.txtSayfa.Name = "txtSayfa";
            this.txtSayfa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSayfa.Properties.Appearance.Options.UseFont = true;
            this.txtSayfa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSayfa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSayfa.Size = new System.Drawing.Size(131, 20);
            this.txtSayfa.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Location = new System.Drawing.Point(382, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Excel Sayfası";
            // 
            // txtDosya
            // 
            this.txtDosya.Location = new System.Drawing.Point(94, 11);
            this.txtDosya.Name = "txtDosya";
            this.txtDosya.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDosya.Properties.Appearance.Options.UseFont = true;
            this.txtDosya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDosya.Properties.ReadOnly = true;
            this.txtDosya.Size = new System.Drawing.Size(282, 20);
            this.txtDosya.TabIndex = 1;
            this.txtDosya.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDosya_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Excel Dosyası";
            // 
            // txtSablonIsmi
            // 
            this.txtSablonIsmi.Location = new System.Drawing.Point(840, 6);
            this.txtSablonIsmi.Name = "txtSablonIsmi";
            this.txtSablonIsmi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSablonIsmi.Properties.Appearance.Options.UseFont = true;
            this.txtSablonIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSablonIsmi.Size = new System.Drawing.Size(185, 20);
            this.txtSablonIsmi.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Location = new System.Drawing.Point(770, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Şablon İsmi";
            // 
            // txtIslemiGeriAl
            // 
            this.txtIslemiGeriAl.Location = new System.Drawing.Point(382, 29);
            this.txtIslemiGeriAl.Name = "txtIslemiGeriAl";
            this.txtIslemiGeriAl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIslemiGeriAl.Properties.Appearance.Options.UseFont = true;
            this.txtIslemiGeriAl.Properties.Caption = "Hata oluştuğunda işlemi durdur ve işlemleri geri al.";
            this.txtIslemiGeriAl.Size = new System.Drawing.Size(315, 19);
            this.txtIslemiGeriAl.TabIndex = 9;
            // 
            // txtIslemiKes
            // 
            this.txtIslemiKes.Location = new System.Drawing.Point(382, 8);
            this.txtIslemiKes.Name = "txtIslemiKes";
            this.txtIslemiKes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIslemiKes.Properties.Appearance.Options.UseFont = true;
            this.txtIslemiKes.Properties.Caption = "Hata oluştuğunda işlemi durdur.";
            this.txtIslemiKes.Size = new System.Drawing.Size(315, 19);
            this.txtIslemiKes.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Location = new System.Drawing.Point(5, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Açıklama";
            // 
            // txtBilgi
            // 
            this.txtBilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBilgi.Location = new System.Drawing.Point(59, 5);
            this.txtBilgi.Name = "txtBilgi";
            this.txtBilgi.Size = new System.Drawing.Size(319, 96);
            this.txtBilgi.TabIndex = 6;
            this.txtBilgi.Text = "";
            // 
            // btnAktar
            // 
            this.btnAktar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAktar.Appearance.Options.UseFont = true;
            this.btnAktar.Location = new System.Drawing.Point(686, 77);
            this.btnAktar.Name = "btnAktar";
            this.btnAktar.Size = new System.Drawing.Size(93, 23);
            this.btnAktar.TabIndex = 5;
            this.btnAktar.Text = "Aktar";
            this.btnAktar.Click += new System.EventHandler(this.btnAktar_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.btnSablonSil);
            this.panelControl2.Controls.Add(this.btnSablonKaydet);
            this.panelControl2.Controls.Add(this.txtSablonIsmi);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txtIslemiGeriAl);
            this.panelControl2.Controls.Add(this.txtIslemiKes);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txtBilgi);
            this.panelControl2.Controls.Add(this.btnAktar);
            this.panelControl2.Controls.Add(this.progressBar1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 468);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1037, 108);
            this.panelControl2.TabIndex = 4;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(382, 77);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(216, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // FrmExcelAktarimCari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 576);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmExcelAktarimCari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmExcelAktarimCari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rpsColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSablonListesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSayfa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDosya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSablonIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemiGeriAl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemiKes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsColumns;
        private DevExpress.XtraGrid.Columns.GridColumn colDeger;
        private DevExpress.XtraGrid.Columns.GridColumn colBilgi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKayitlar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        protected DevExpress.XtraGrid.GridControl grKayitlar;
        protected DevExpress.XtraEditors.SimpleButton btnSablonSil;
        protected DevExpress.XtraEditors.SimpleButton btnSablonKaydet;
        protected DevExpress.XtraEditors.SimpleButton btnSablonGetir;
        protected DevExpress.XtraEditors.ComboBoxEdit txtSablonListesi;
        protected DevExpress.XtraEditors.SimpleButton btnOku;
        protected DevExpress.XtraEditors.ComboBoxEdit txtSayfa;
        protected DevExpress.XtraEditors.ButtonEdit txtDosya;
        protected DevExpress.XtraEditors.ComboBoxEdit txtSablonIsmi;
        protected DevExpress.XtraEditors.CheckEdit txtIslemiGeriAl;
        protected DevExpress.XtraEditors.CheckEdit txtIslemiKes;
        protected System.Windows.Forms.RichTextBox txtBilgi;
        protected DevExpress.XtraEditors.SimpleButton btnAktar;
        protected System.Windows.Forms.ProgressBar progressBar1;
        protected System.Windows.Forms.Label label1;
    }
}
