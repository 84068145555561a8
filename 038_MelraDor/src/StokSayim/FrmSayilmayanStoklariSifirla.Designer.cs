namespace MelraDor.StokSayim
{
    partial class FrmSayilmayanStoklariSifirla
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnListe = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblDepo = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtGrupKodu1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGrupKodu2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGrupKodu3 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGrupKodu4 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGrupKodu5 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtGrupKodu6 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtTarih2 = new MineTra.YKTarih();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbBilgilendirme = new DevExpress.XtraEditors.LabelControl();
            this.txtTarih = new MineTra.YKTarih();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnIslemYap = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtDepo = new DevExpress.XtraEditors.ButtonEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnGizle);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Controls.Add(this.btnExcel);
            this.panelControl1.Controls.Add(this.btnListe);
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Controls.Add(this.lblDepo);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Controls.Add(this.txtTarih2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.lbBilgilendirme);
            this.panelControl1.Controls.Add(this.txtTarih);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.btnIslemYap);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.progressBar1);
            this.panelControl1.Controls.Add(this.txtDepo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(394, 383);
            this.panelControl1.TabIndex = 0;
            // 
            // btnGizle
            // 
            this.btnGizle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGizle.Location = new System.Drawing.Point(255, 108);
            this.btnGizle.Name = "btnGizle";
            this.btnGizle.Size = new System.Drawing.Size(130, 23);
            this.btnGizle.TabIndex = 40;
            this.btnGizle.Text = "<< Listeyi Gizle";
            this.btnGizle.Visible = false;
            this.btnGizle.Click += new System.EventHandler(this.btnGizle_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnKapat.Image = global::MelraDor.Properties.Resources.cıkıs;
            this.btnKapat.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKapat.Location = new System.Drawing.Point(769, 5);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(52, 46);
            this.btnKapat.TabIndex = 39;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExcel.Image = global::MelraDor.Properties.Resources.excel1;
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcel.Location = new System.Drawing.Point(711, 5);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(52, 46);
            this.btnExcel.TabIndex = 38;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnListe
            // 
            this.btnListe.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnListe.Location = new System.Drawing.Point(255, 79);
            this.btnListe.Name = "btnListe";
            this.btnListe.Size = new System.Drawing.Size(130, 23);
            this.btnListe.TabIndex = 37;
            this.btnListe.Text = "Sıfırlanacak Stoklar >>";
            this.btnListe.Click += new System.EventHandler(this.btnListe_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(395, 56);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(426, 261);
            this.gridControl1.TabIndex = 36;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.ViewCaption = "SIFIRLANACAK STOK LİSTESİ";
            // 
            // lblDepo
            // 
            this.lblDepo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepo.Location = new System.Drawing.Point(31, 75);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(29, 13);
            this.lblDepo.TabIndex = 34;
            this.lblDepo.Text = "Depo";
            this.lblDepo.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.txtGrupKodu1);
            this.panel1.Controls.Add(this.txtGrupKodu2);
            this.panel1.Controls.Add(this.txtGrupKodu3);
            this.panel1.Controls.Add(this.txtGrupKodu4);
            this.panel1.Controls.Add(this.txtGrupKodu5);
            this.panel1.Controls.Add(this.txtGrupKodu6);
            this.panel1.Location = new System.Drawing.Point(6, 162);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(383, 155);
            this.panel1.TabIndex = 33;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl10.Location = new System.Drawing.Point(8, 131);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(71, 13);
            this.labelControl10.TabIndex = 43;
            this.labelControl10.Text = "Grup Kodu 6 ";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl9.Location = new System.Drawing.Point(6, 103);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(71, 13);
            this.labelControl9.TabIndex = 44;
            this.labelControl9.Text = "Grup Kodu 5 ";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl8.Location = new System.Drawing.Point(8, 78);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(71, 13);
            this.labelControl8.TabIndex = 45;
            this.labelControl8.Text = "Grup Kodu 4 ";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl7.Location = new System.Drawing.Point(8, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(71, 13);
            this.labelControl7.TabIndex = 46;
            this.labelControl7.Text = "Grup Kodu 3 ";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Location = new System.Drawing.Point(8, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(71, 13);
            this.labelControl6.TabIndex = 47;
            this.labelControl6.Text = "Grup Kodu 2 ";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Location = new System.Drawing.Point(8, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 48;
            this.labelControl5.Text = "Grup Kodu 1 ";
            // 
            // txtGrupKodu1
            // 
            this.txtGrupKodu1.EditValue = "";
            this.txtGrupKodu1.Location = new System.Drawing.Point(82, 7);
            this.txtGrupKodu1.Name = "txtGrupKodu1";
            this.txtGrupKodu1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu1.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu1.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu1.Properties.IncrementalSearch = true;
            this.txtGrupKodu1.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu1.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu1.TabIndex = 49;
            // 
            // txtGrupKodu2
            // 
            this.txtGrupKodu2.EditValue = "";
            this.txtGrupKodu2.Location = new System.Drawing.Point(82, 29);
            this.txtGrupKodu2.Name = "txtGrupKodu2";
            this.txtGrupKodu2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu2.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu2.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu2.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu2.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu2.TabIndex = 50;
            // 
            // txtGrupKodu3
            // 
            this.txtGrupKodu3.EditValue = "";
            this.txtGrupKodu3.Location = new System.Drawing.Point(82, 51);
            this.txtGrupKodu3.Name = "txtGrupKodu3";
            this.txtGrupKodu3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu3.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu3.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu3.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu3.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu3.TabIndex = 51;
            // 
            // txtGrupKodu4
            // 
            this.txtGrupKodu4.EditValue = "";
            this.txtGrupKodu4.Location = new System.Drawing.Point(82, 75);
            this.txtGrupKodu4.Name = "txtGrupKodu4";
            this.txtGrupKodu4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu4.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu4.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu4.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu4.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu4.TabIndex = 52;
            // 
            // txtGrupKodu5
            // 
            this.txtGrupKodu5.EditValue = "";
            this.txtGrupKodu5.Location = new System.Drawing.Point(82, 100);
            this.txtGrupKodu5.Name = "txtGrupKodu5";
            this.txtGrupKodu5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu5.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu5.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu5.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu5.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu5.TabIndex = 53;
            // 
            // txtGrupKodu6
            // 
            this.txtGrupKodu6.EditValue = "";
            this.txtGrupKodu6.Location = new System.Drawing.Point(82, 126);
            this.txtGrupKodu6.Name = "txtGrupKodu6";
            this.txtGrupKodu6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu6.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrupKodu6.Properties.DisplayMember = "GrupIsim";
            this.txtGrupKodu6.Properties.ValueMember = "GrupKodID";
            this.txtGrupKodu6.Size = new System.Drawing.Size(146, 20);
            this.txtGrupKodu6.TabIndex = 54;
            // 
            // txtTarih2
            // 
            this.txtTarih2.EditValue = null;
            this.txtTarih2.Location = new System.Drawing.Point(269, 32);
            this.txtTarih2.Name = "txtTarih2";
            this.txtTarih2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtTarih2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTarih2.Properties.Mask.EditMask = "99/99/0000";
            this.txtTarih2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTarih2.Properties.MinValue = new System.DateTime(1904, 2, 4, 11, 16, 59, 546);
            this.txtTarih2.Size = new System.Drawing.Size(116, 20);
            this.txtTarih2.TabIndex = 32;
            this.txtTarih2.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Location = new System.Drawing.Point(227, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "Tarih2";
            // 
            // lbBilgilendirme
            // 
            this.lbBilgilendirme.Location = new System.Drawing.Point(6, 75);
            this.lbBilgilendirme.Name = "lbBilgilendirme";
            this.lbBilgilendirme.Size = new System.Drawing.Size(0, 13);
            this.lbBilgilendirme.TabIndex = 30;
            // 
            // txtTarih
            // 
            this.txtTarih.EditValue = null;
            this.txtTarih.Location = new System.Drawing.Point(64, 32);
            this.txtTarih.Name = "txtTarih";
            this.txtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTarih.Properties.Mask.EditMask = "99/99/0000";
            this.txtTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTarih.Properties.MinValue = new System.DateTime(1904, 2, 4, 11, 16, 59, 546);
            this.txtTarih.Size = new System.Drawing.Size(116, 20);
            this.txtTarih.TabIndex = 29;
            this.txtTarih.TabStop = false;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(64, 53);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(321, 20);
            this.txtAciklama.TabIndex = 28;
            // 
            // btnIslemYap
            // 
            this.btnIslemYap.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnIslemYap.Location = new System.Drawing.Point(2, 323);
            this.btnIslemYap.Name = "btnIslemYap";
            this.btnIslemYap.Size = new System.Drawing.Size(390, 23);
            this.btnIslemYap.TabIndex = 4;
            this.btnIslemYap.Text = "Başlat";
            this.btnIslemYap.Click += new System.EventHandler(this.btnIslemYap_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Location = new System.Drawing.Point(8, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Açıklama";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Location = new System.Drawing.Point(31, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Tarih";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(2, 346);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(390, 35);
            this.progressBar1.TabIndex = 0;
            // 
            // txtDepo
            // 
            this.txtDepo.Location = new System.Drawing.Point(64, 76);
            this.txtDepo.Name = "txtDepo";
            this.txtDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.txtDepo.Size = new System.Drawing.Size(116, 20);
            this.txtDepo.TabIndex = 35;
            this.txtDepo.Visible = false;
            this.txtDepo.Click += new System.EventHandler(this.txtDepo_Click);
            this.txtDepo.Leave += new System.EventHandler(this.txtDepo_Leave);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmSayilmayanStoklariSifirla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 383);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "FrmSayilmayanStoklariSifirla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sayılmayan Stokları Sıfırla";
            this.Load += new System.EventHandler(this.FrmSayimIsle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.SimpleButton btnIslemYap;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private MineTra.YKTarih txtTarih;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl lbBilgilendirme;
        private MineTra.YKTarih txtTarih2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu6;
        private DevExpress.XtraEditors.LabelControl lblDepo;
        private DevExpress.XtraEditors.ButtonEdit txtDepo;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnListe;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SimpleButton btnGizle;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
