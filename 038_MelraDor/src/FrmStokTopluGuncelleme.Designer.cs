namespace MelraDor
{
    public partial class FrmStokTopluGuncelleme : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new global::DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new global::DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new global::DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new global::DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new global::DevExpress.XtraTab.XtraTabControl();
            this.tabGenelBilgiler = new global::DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new global::DevExpress.XtraEditors.PanelControl();
            this.groupControl13 = new global::DevExpress.XtraEditors.GroupControl();
            this.labelControl35 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtBeden = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtUreticiFirma = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtKalite = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtRenk = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtModel = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtMarka = new global::DevExpress.XtraEditors.ButtonEdit();
            this.labelControl17 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtAnaStokKod = new global::DevExpress.XtraEditors.ButtonEdit();
            this.groupControl1 = new global::DevExpress.XtraEditors.GroupControl();
            this.labelControl21 = new global::DevExpress.XtraEditors.LabelControl();
            this.cbDurum = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtOlcuBirimi = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtVadeGunu = new global::DevExpress.XtraEditors.ButtonEdit();
            this.groupControl5 = new global::DevExpress.XtraEditors.GroupControl();
            this.txtGrupKodu6 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtGrupKodu5 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtGrupKodu4 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtGrupKodu3 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtGrupKodu2 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtGrupKodu1 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new global::DevExpress.XtraEditors.GroupControl();
            this.labelControl16 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtKdvAlis = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtKdvSatis = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtOtv = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtOiv = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtOtvFiyat = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtTevkifatPayy = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtTevkifatPayda = new global::DevExpress.XtraEditors.ButtonEdit();
            this.tabFiyatlar = new global::DevExpress.XtraTab.XtraTabPage();
            this.txtIslemSonuclari = new System.Windows.Forms.TextBox();
            this.labelControl29 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtHedefFiyat = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtKdvEkle = new global::DevExpress.XtraEditors.CheckEdit();
            this.txtFiyatEksilt = new System.Windows.Forms.RadioButton();
            this.txtFiyatArtir = new System.Windows.Forms.RadioButton();
            this.labelControl11 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtKaynakFiyat = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.txtOran = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtTutar = new global::DevExpress.XtraEditors.ButtonEdit();
            this.tabEkBilgiler = new global::DevExpress.XtraTab.XtraTabPage();
            this.btnTeraziUrunu = new global::DevExpress.XtraEditors.SimpleButton();
            this.panelDepo = new global::DevExpress.XtraEditors.GroupControl();
            this.btnVarsayilanDepo = new global::DevExpress.XtraEditors.SimpleButton();
            this.txtVarsayilanDepo = new global::DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn49 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTeraziUrunu = new global::DevExpress.XtraEditors.CheckEdit();
            this.groupControl9 = new global::DevExpress.XtraEditors.GroupControl();
            this.labelControl42 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtSatisIskonto1 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtSatisIskonto2 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtSatisIskonto3 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtSatisIskonto4 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.groupControl8 = new global::DevExpress.XtraEditors.GroupControl();
            this.labelControl41 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtAlisIskonto1 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtAlisIskonto2 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtAlisIskonto3 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtAlisIskonto4 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.groupControl10 = new global::DevExpress.XtraEditors.GroupControl();
            this.txtMaximumStok = new global::DevExpress.XtraEditors.ButtonEdit();
            this.txtMinimumStok = new global::DevExpress.XtraEditors.ButtonEdit();
            this.btnStokKilitle = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnEksiBakiyeUyarisiDurdur = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnLimitUyarisiDurdur = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnEksiBakiyeUyaris = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnLimitUyarisi = new global::DevExpress.XtraEditors.SimpleButton();
            this.cbStokKilitle = new global::DevExpress.XtraEditors.CheckEdit();
            this.cbEksiBAkiyedeIslemiDurdur = new global::DevExpress.XtraEditors.CheckEdit();
            this.cbLimitDisindaIslemiDurdur = new global::DevExpress.XtraEditors.CheckEdit();
            this.cbEksiBakiyeUyarisi = new global::DevExpress.XtraEditors.CheckEdit();
            this.cbLimitUyarisi = new global::DevExpress.XtraEditors.CheckEdit();
            this.labelControl48 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new global::DevExpress.XtraEditors.LabelControl();
            this.tabSeriLotBilgisi = new global::DevExpress.XtraTab.XtraTabPage();
            this.groupControl11 = new global::DevExpress.XtraEditors.GroupControl();
            this.btnCikistaSeriKullan = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnGiristeSeriKullan = new global::DevExpress.XtraEditors.SimpleButton();
            this.cbCikistaSeriKullan = new global::DevExpress.XtraEditors.CheckEdit();
            this.txtSeriOndeger = new global::DevExpress.XtraEditors.TextEdit();
            this.cbGiristeSeriKullan = new global::DevExpress.XtraEditors.CheckEdit();
            this.labelControl30 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnEdYerliUretimAdi = new global::DevExpress.XtraEditors.ButtonEdit();
            this.chBYerliUretim = new global::System.Windows.Forms.CheckBox();
            this.btnYerliUretimGuncelle = new global::System.Windows.Forms.Button();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabGenelBilgiler.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl13)).BeginInit();
            this.groupControl13.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtUreticiFirma.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKalite.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtMarka.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAnaStokKod.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbDurum.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtOlcuBirimi.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtVadeGunu.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu6.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu5.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu4.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKdvAlis.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKdvSatis.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtOtv.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtOiv.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtOtvFiyat.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTevkifatPayy.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTevkifatPayda.Properties)).BeginInit();
            this.tabFiyatlar.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtHedefFiyat.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKdvEkle.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKaynakFiyat.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtOran.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).BeginInit();
            this.tabEkBilgiler.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelDepo)).BeginInit();
            this.panelDepo.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtVarsayilanDepo.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTeraziUrunu.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSatisIskonto1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSatisIskonto2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSatisIskonto3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSatisIskonto4.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAlisIskonto1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAlisIskonto2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAlisIskonto3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAlisIskonto4.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtMaximumStok.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtMinimumStok.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbStokKilitle.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbEksiBAkiyedeIslemiDurdur.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbLimitDisindaIslemiDurdur.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbEksiBakiyeUyarisi.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbLimitUyarisi.Properties)).BeginInit();
            this.tabSeriLotBilgisi.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbCikistaSeriKullan.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSeriOndeger.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbGiristeSeriKullan.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.btnEdYerliUretimAdi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new global::System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new global::System.Drawing.Size(945, 316);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new global::System.Drawing.Point(2, 276);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new global::System.Drawing.Size(941, 38);
            this.panelControl3.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl10.Appearance.ForeColor = global::System.Drawing.Color.Red;
            this.labelControl10.Location = new global::System.Drawing.Point(11, 10);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new global::System.Drawing.Size(830, 13);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "Açıklama : Değiştirmek istediğiniz alanın sağında bulunan \">\" butonuna tıkladığınız" +
    "da stok listesindeki stokları ilgili seçim ile güncellemiş olursunuz.";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new global::System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabGenelBilgiler;
            this.xtraTabControl1.Size = new global::System.Drawing.Size(941, 274);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.tabGenelBilgiler,
            this.tabFiyatlar,
            this.tabEkBilgiler,
            this.tabSeriLotBilgisi});
            this.xtraTabControl1.TabStop = false;
            // 
            // tabGenelBilgiler
            // 
            this.tabGenelBilgiler.Appearance.Header.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabGenelBilgiler.Appearance.Header.Options.UseFont = true;
            this.tabGenelBilgiler.Controls.Add(this.panelControl2);
            this.tabGenelBilgiler.Name = "tabGenelBilgiler";
            this.tabGenelBilgiler.Size = new global::System.Drawing.Size(935, 246);
            this.tabGenelBilgiler.Text = "Genel Bilgiler";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl13);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.groupControl5);
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new global::System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new global::System.Drawing.Size(935, 246);
            this.panelControl2.TabIndex = 9;
            // 
            // groupControl13
            // 
            this.groupControl13.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupControl13.AppearanceCaption.Options.UseFont = true;
            this.groupControl13.Controls.Add(this.labelControl35);
            this.groupControl13.Controls.Add(this.txtBeden);
            this.groupControl13.Controls.Add(this.txtUreticiFirma);
            this.groupControl13.Controls.Add(this.txtKalite);
            this.groupControl13.Controls.Add(this.txtRenk);
            this.groupControl13.Controls.Add(this.txtModel);
            this.groupControl13.Controls.Add(this.txtMarka);
            this.groupControl13.Controls.Add(this.labelControl17);
            this.groupControl13.Controls.Add(this.labelControl20);
            this.groupControl13.Controls.Add(this.labelControl25);
            this.groupControl13.Controls.Add(this.labelControl26);
            this.groupControl13.Controls.Add(this.labelControl27);
            this.groupControl13.Controls.Add(this.labelControl28);
            this.groupControl13.Controls.Add(this.txtAnaStokKod);
            this.groupControl13.Location = new global::System.Drawing.Point(422, 92);
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Size = new global::System.Drawing.Size(504, 155);
            this.groupControl13.TabIndex = 26;
            this.groupControl13.Text = "Marka Model Renk Tanımlama";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl35.Appearance.ForeColor = global::System.Drawing.Color.Black;
            this.labelControl35.Location = new global::System.Drawing.Point(251, 87);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new global::System.Drawing.Size(75, 13);
            this.labelControl35.TabIndex = 35;
            this.labelControl35.Text = "Stok Ana Kod";
            // 
            // txtBeden
            // 
            this.txtBeden.Location = new global::System.Drawing.Point(70, 84);
            this.txtBeden.Name = "txtBeden";
            this.txtBeden.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtBeden.Size = new global::System.Drawing.Size(180, 20);
            this.txtBeden.TabIndex = 22;
            this.txtBeden.Tag = "StokBeden";
            this.txtBeden.ToolTip = "Beden";
            this.txtBeden.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokOzellik_ButtonClick);
            // 
            // txtUreticiFirma
            // 
            this.txtUreticiFirma.Location = new global::System.Drawing.Point(329, 21);
            this.txtUreticiFirma.Name = "txtUreticiFirma";
            this.txtUreticiFirma.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtUreticiFirma.Size = new global::System.Drawing.Size(173, 20);
            this.txtUreticiFirma.TabIndex = 23;
            this.txtUreticiFirma.Tag = "-1";
            this.txtUreticiFirma.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtUreticiFirma_ButtonClick);
            this.txtUreticiFirma.Leave += new global::System.EventHandler(this.txtUreticiFirma_Leave);
            // 
            // txtKalite
            // 
            this.txtKalite.Location = new global::System.Drawing.Point(329, 63);
            this.txtKalite.Name = "txtKalite";
            this.txtKalite.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtKalite.Size = new global::System.Drawing.Size(173, 20);
            this.txtKalite.TabIndex = 25;
            this.txtKalite.Tag = "StokKalite";
            this.txtKalite.ToolTip = "Kalite";
            this.txtKalite.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokOzellik_ButtonClick);
            // 
            // txtRenk
            // 
            this.txtRenk.Location = new global::System.Drawing.Point(70, 63);
            this.txtRenk.Name = "txtRenk";
            this.txtRenk.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtRenk.Size = new global::System.Drawing.Size(180, 20);
            this.txtRenk.TabIndex = 21;
            this.txtRenk.Tag = "StokRenk";
            this.txtRenk.ToolTip = "Renk";
            this.txtRenk.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokOzellik_ButtonClick);
            // 
            // txtModel
            // 
            this.txtModel.Location = new global::System.Drawing.Point(70, 42);
            this.txtModel.Name = "txtModel";
            this.txtModel.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtModel.Size = new global::System.Drawing.Size(180, 20);
            this.txtModel.TabIndex = 20;
            this.txtModel.Tag = "StokModel";
            this.txtModel.ToolTip = "Model";
            this.txtModel.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokOzellik_ButtonClick);
            // 
            // txtMarka
            // 
            this.txtMarka.Location = new global::System.Drawing.Point(70, 21);
            this.txtMarka.Name = "txtMarka";
            this.txtMarka.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtMarka.Size = new global::System.Drawing.Size(180, 20);
            this.txtMarka.TabIndex = 19;
            this.txtMarka.Tag = "StokMarka";
            this.txtMarka.ToolTip = "Marka";
            this.txtMarka.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokOzellik_ButtonClick);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl17.Location = new global::System.Drawing.Point(31, 88);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new global::System.Drawing.Size(35, 13);
            this.labelControl17.TabIndex = 2;
            this.labelControl17.Text = "Beden";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl20.Location = new global::System.Drawing.Point(254, 24);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new global::System.Drawing.Size(72, 13);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = "Üretici Firma";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl25.Location = new global::System.Drawing.Point(293, 66);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new global::System.Drawing.Size(32, 13);
            this.labelControl25.TabIndex = 2;
            this.labelControl25.Text = "Kalite";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl26.Location = new global::System.Drawing.Point(36, 66);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new global::System.Drawing.Size(30, 13);
            this.labelControl26.TabIndex = 2;
            this.labelControl26.Text = "Renk";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl27.Location = new global::System.Drawing.Point(32, 45);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new global::System.Drawing.Size(34, 13);
            this.labelControl27.TabIndex = 2;
            this.labelControl27.Text = "Model";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl28.Location = new global::System.Drawing.Point(30, 24);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new global::System.Drawing.Size(36, 13);
            this.labelControl28.TabIndex = 2;
            this.labelControl28.Text = "Marka";
            // 
            // txtAnaStokKod
            // 
            this.txtAnaStokKod.Location = new global::System.Drawing.Point(329, 84);
            this.txtAnaStokKod.Name = "txtAnaStokKod";
            this.txtAnaStokKod.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAnaStokKod.Size = new global::System.Drawing.Size(173, 20);
            this.txtAnaStokKod.TabIndex = 26;
            this.txtAnaStokKod.Tag = "-1";
            this.txtAnaStokKod.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAnaStokKod_ButtonClick);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.btnYerliUretimGuncelle);
            this.groupControl1.Controls.Add(this.chBYerliUretim);
            this.groupControl1.Controls.Add(this.labelControl30);
            this.groupControl1.Controls.Add(this.btnEdYerliUretimAdi);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.cbDurum);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.txtOlcuBirimi);
            this.groupControl1.Controls.Add(this.txtVadeGunu);
            this.groupControl1.Location = new global::System.Drawing.Point(2, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new global::System.Drawing.Size(414, 175);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Stok Bilgileri";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl21.Location = new global::System.Drawing.Point(19, 134);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new global::System.Drawing.Size(42, 13);
            this.labelControl21.TabIndex = 10;
            this.labelControl21.Text = "V. Birim";
            // 
            // cbDurum
            // 
            this.cbDurum.EditValue = "Aktif";
            this.cbDurum.Location = new global::System.Drawing.Point(64, 22);
            this.cbDurum.Name = "cbDurum";
            this.cbDurum.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.cbDurum.Properties.Items.AddRange(new object[] {
            "Aktif",
            "Pasif"});
            this.cbDurum.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDurum.Size = new global::System.Drawing.Size(100, 20);
            this.cbDurum.TabIndex = 999;
            this.cbDurum.TabStop = false;
            this.cbDurum.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbDurum_ButtonClick);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl9.Location = new global::System.Drawing.Point(16, 25);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new global::System.Drawing.Size(45, 13);
            this.labelControl9.TabIndex = 999;
            this.labelControl9.Text = "Durumu";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl22.Location = new global::System.Drawing.Point(2, 156);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new global::System.Drawing.Size(60, 13);
            this.labelControl22.TabIndex = 28;
            this.labelControl22.Text = "Vade Günü";
            // 
            // txtOlcuBirimi
            // 
            this.txtOlcuBirimi.Location = new global::System.Drawing.Point(64, 131);
            this.txtOlcuBirimi.Name = "txtOlcuBirimi";
            this.txtOlcuBirimi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtOlcuBirimi.Size = new global::System.Drawing.Size(110, 20);
            this.txtOlcuBirimi.TabIndex = 3;
            this.txtOlcuBirimi.Tag = "-1";
            this.txtOlcuBirimi.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOlcuBirimi_ButtonClick);
            this.txtOlcuBirimi.Leave += new global::System.EventHandler(this.txtOlcuBirimi_Leave);
            // 
            // txtVadeGunu
            // 
            this.txtVadeGunu.Location = new global::System.Drawing.Point(64, 153);
            this.txtVadeGunu.Name = "txtVadeGunu";
            this.txtVadeGunu.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtVadeGunu.Properties.Mask.EditMask = "[0-9]*";
            this.txtVadeGunu.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVadeGunu.Properties.NullText = "0";
            this.txtVadeGunu.Properties.NullValuePrompt = "0";
            this.txtVadeGunu.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtVadeGunu.Size = new global::System.Drawing.Size(110, 20);
            this.txtVadeGunu.TabIndex = 5;
            this.txtVadeGunu.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtVadeGunu_ButtonClick);
            // 
            // groupControl5
            // 
            this.groupControl5.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.Controls.Add(this.txtGrupKodu6);
            this.groupControl5.Controls.Add(this.txtGrupKodu5);
            this.groupControl5.Controls.Add(this.txtGrupKodu4);
            this.groupControl5.Controls.Add(this.txtGrupKodu3);
            this.groupControl5.Controls.Add(this.txtGrupKodu2);
            this.groupControl5.Controls.Add(this.txtGrupKodu1);
            this.groupControl5.Controls.Add(this.labelControl8);
            this.groupControl5.Controls.Add(this.labelControl7);
            this.groupControl5.Controls.Add(this.labelControl6);
            this.groupControl5.Controls.Add(this.labelControl5);
            this.groupControl5.Controls.Add(this.labelControl4);
            this.groupControl5.Controls.Add(this.labelControl3);
            this.groupControl5.Location = new global::System.Drawing.Point(422, 4);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new global::System.Drawing.Size(504, 86);
            this.groupControl5.TabIndex = 2;
            this.groupControl5.Text = "Grup Kodları";
            // 
            // txtGrupKodu6
            // 
            this.txtGrupKodu6.Location = new global::System.Drawing.Point(329, 63);
            this.txtGrupKodu6.Name = "txtGrupKodu6";
            this.txtGrupKodu6.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtGrupKodu6.Size = new global::System.Drawing.Size(173, 20);
            this.txtGrupKodu6.TabIndex = 18;
            this.txtGrupKodu6.Tag = "GrupKodu6";
            this.txtGrupKodu6.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGrupKodu6_ButtonClick);
            // 
            // txtGrupKodu5
            // 
            this.txtGrupKodu5.Location = new global::System.Drawing.Point(329, 42);
            this.txtGrupKodu5.Name = "txtGrupKodu5";
            this.txtGrupKodu5.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject17, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtGrupKodu5.Size = new global::System.Drawing.Size(173, 20);
            this.txtGrupKodu5.TabIndex = 17;
            this.txtGrupKodu5.Tag = "GrupKodu5";
            this.txtGrupKodu5.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGrupKodu5_ButtonClick);
            // 
            // txtGrupKodu4
            // 
            this.txtGrupKodu4.Location = new global::System.Drawing.Point(329, 21);
            this.txtGrupKodu4.Name = "txtGrupKodu4";
            this.txtGrupKodu4.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject19, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject20, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtGrupKodu4.Size = new global::System.Drawing.Size(173, 20);
            this.txtGrupKodu4.TabIndex = 16;
            this.txtGrupKodu4.Tag = "GrupKodu4";
            this.txtGrupKodu4.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGrupKodu4_ButtonClick);
            // 
            // txtGrupKodu3
            // 
            this.txtGrupKodu3.Location = new global::System.Drawing.Point(78, 63);
            this.txtGrupKodu3.Name = "txtGrupKodu3";
            this.txtGrupKodu3.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject21, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject22, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtGrupKodu3.Size = new global::System.Drawing.Size(171, 20);
            this.txtGrupKodu3.TabIndex = 15;
            this.txtGrupKodu3.Tag = "GrupKodu3";
            this.txtGrupKodu3.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGrupKodu3_ButtonClick);
            // 
            // txtGrupKodu2
            // 
            this.txtGrupKodu2.Location = new global::System.Drawing.Point(78, 42);
            this.txtGrupKodu2.Name = "txtGrupKodu2";
            this.txtGrupKodu2.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject23, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject24, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtGrupKodu2.Size = new global::System.Drawing.Size(171, 20);
            this.txtGrupKodu2.TabIndex = 14;
            this.txtGrupKodu2.Tag = "GrupKodu2";
            this.txtGrupKodu2.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGrupKodu2_ButtonClick);
            // 
            // txtGrupKodu1
            // 
            this.txtGrupKodu1.Location = new global::System.Drawing.Point(78, 21);
            this.txtGrupKodu1.Name = "txtGrupKodu1";
            this.txtGrupKodu1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.Default, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject25, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject26, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtGrupKodu1.Size = new global::System.Drawing.Size(171, 20);
            this.txtGrupKodu1.TabIndex = 13;
            this.txtGrupKodu1.Tag = "GrupKodu1";
            this.txtGrupKodu1.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGrupKodu1_ButtonClick);
            this.txtGrupKodu1.Leave += new global::System.EventHandler(this.txtGrupKodu1_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl8.Location = new global::System.Drawing.Point(255, 66);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new global::System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Grup Kodu 6";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl7.Location = new global::System.Drawing.Point(255, 45);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new global::System.Drawing.Size(68, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Grup Kodu 5";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Location = new global::System.Drawing.Point(255, 24);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new global::System.Drawing.Size(68, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Grup Kodu 4";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Location = new global::System.Drawing.Point(6, 66);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new global::System.Drawing.Size(68, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Grup Kodu 3";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Location = new global::System.Drawing.Point(6, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new global::System.Drawing.Size(68, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Grup Kodu 2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Location = new global::System.Drawing.Point(6, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new global::System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Grup Kodu 1";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.txtKdvAlis);
            this.groupControl2.Controls.Add(this.txtKdvSatis);
            this.groupControl2.Controls.Add(this.txtOtv);
            this.groupControl2.Controls.Add(this.txtOiv);
            this.groupControl2.Controls.Add(this.txtOtvFiyat);
            this.groupControl2.Controls.Add(this.txtTevkifatPayy);
            this.groupControl2.Controls.Add(this.txtTevkifatPayda);
            this.groupControl2.Location = new global::System.Drawing.Point(2, 182);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new global::System.Drawing.Size(414, 65);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Vergi Oranları";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new global::System.Drawing.Point(348, 46);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new global::System.Drawing.Size(4, 13);
            this.labelControl16.TabIndex = 17;
            this.labelControl16.Text = "/";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl14.Location = new global::System.Drawing.Point(209, 46);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new global::System.Drawing.Size(80, 13);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Text = "Tevkifat Oranı";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl15.Location = new global::System.Drawing.Point(233, 24);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new global::System.Drawing.Size(56, 13);
            this.labelControl15.TabIndex = 12;
            this.labelControl15.Text = "ÖTV Fiyatı";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Location = new global::System.Drawing.Point(121, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(21, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "ÖİV";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl13.Location = new global::System.Drawing.Point(119, 25);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new global::System.Drawing.Size(23, 13);
            this.labelControl13.TabIndex = 8;
            this.labelControl13.Text = "ÖTV";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Location = new global::System.Drawing.Point(5, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Kdv Satış";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl19.Location = new global::System.Drawing.Point(12, 24);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new global::System.Drawing.Size(44, 13);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Text = "Kdv Alış";
            // 
            // txtKdvAlis
            // 
            this.txtKdvAlis.Location = new global::System.Drawing.Point(59, 21);
            this.txtKdvAlis.Name = "txtKdvAlis";
            this.txtKdvAlis.Properties.AllowMouseWheel = false;
            this.txtKdvAlis.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKdvAlis.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtKdvAlis.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtKdvAlis.Properties.Mask.EditMask = "[0-9]*";
            this.txtKdvAlis.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKdvAlis.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKdvAlis.Properties.NullText = "0";
            this.txtKdvAlis.Properties.ValidateOnEnterKey = true;
            this.txtKdvAlis.Size = new global::System.Drawing.Size(54, 20);
            this.txtKdvAlis.TabIndex = 6;
            this.txtKdvAlis.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKdvAlis_ButtonClick);
            // 
            // txtKdvSatis
            // 
            this.txtKdvSatis.Location = new global::System.Drawing.Point(59, 43);
            this.txtKdvSatis.Name = "txtKdvSatis";
            this.txtKdvSatis.Properties.AllowMouseWheel = false;
            this.txtKdvSatis.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKdvSatis.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtKdvSatis.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtKdvSatis.Properties.Mask.EditMask = "[0-9]*";
            this.txtKdvSatis.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKdvSatis.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKdvSatis.Properties.NullText = "0";
            this.txtKdvSatis.Properties.ValidateOnEnterKey = true;
            this.txtKdvSatis.Size = new global::System.Drawing.Size(54, 20);
            this.txtKdvSatis.TabIndex = 9;
            this.txtKdvSatis.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKdvSatis_ButtonClick);
            // 
            // txtOtv
            // 
            this.txtOtv.Location = new global::System.Drawing.Point(143, 21);
            this.txtOtv.Name = "txtOtv";
            this.txtOtv.Properties.AllowMouseWheel = false;
            this.txtOtv.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOtv.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtOtv.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtOtv.Properties.Mask.EditMask = "[0-9]*";
            this.txtOtv.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOtv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOtv.Properties.NullText = "0";
            this.txtOtv.Properties.ValidateOnEnterKey = true;
            this.txtOtv.Size = new global::System.Drawing.Size(51, 20);
            this.txtOtv.TabIndex = 7;
            this.txtOtv.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOtv_ButtonClick);
            // 
            // txtOiv
            // 
            this.txtOiv.Location = new global::System.Drawing.Point(143, 43);
            this.txtOiv.Name = "txtOiv";
            this.txtOiv.Properties.AllowMouseWheel = false;
            this.txtOiv.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOiv.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtOiv.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtOiv.Properties.Mask.EditMask = "[0-9]*";
            this.txtOiv.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOiv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOiv.Properties.NullText = "0";
            this.txtOiv.Properties.ValidateOnEnterKey = true;
            this.txtOiv.Size = new global::System.Drawing.Size(51, 20);
            this.txtOiv.TabIndex = 10;
            this.txtOiv.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOiv_ButtonClick);
            // 
            // txtOtvFiyat
            // 
            this.txtOtvFiyat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOtvFiyat.Location = new global::System.Drawing.Point(291, 21);
            this.txtOtvFiyat.Name = "txtOtvFiyat";
            this.txtOtvFiyat.Properties.AllowMouseWheel = false;
            this.txtOtvFiyat.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtOtvFiyat.Properties.DisplayFormat.FormatString = "N2";
            this.txtOtvFiyat.Properties.EditFormat.FormatString = "N2";
            this.txtOtvFiyat.Properties.EditValueChangedFiringMode = global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtOtvFiyat.Properties.Mask.EditMask = "N2";
            this.txtOtvFiyat.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOtvFiyat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOtvFiyat.Properties.NullText = "0";
            this.txtOtvFiyat.Properties.NullValuePrompt = "0";
            this.txtOtvFiyat.Size = new global::System.Drawing.Size(118, 20);
            this.txtOtvFiyat.TabIndex = 8;
            this.txtOtvFiyat.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOtvFiyat_ButtonClick);
            // 
            // txtTevkifatPayy
            // 
            this.txtTevkifatPayy.Location = new global::System.Drawing.Point(291, 43);
            this.txtTevkifatPayy.Name = "txtTevkifatPayy";
            this.txtTevkifatPayy.Properties.AllowMouseWheel = false;
            this.txtTevkifatPayy.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTevkifatPayy.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtTevkifatPayy.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtTevkifatPayy.Properties.Mask.EditMask = "[0-9]*";
            this.txtTevkifatPayy.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTevkifatPayy.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTevkifatPayy.Properties.NullText = "0";
            this.txtTevkifatPayy.Size = new global::System.Drawing.Size(46, 20);
            this.txtTevkifatPayy.TabIndex = 11;
            this.txtTevkifatPayy.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTevkifatPayy_ButtonClick);
            // 
            // txtTevkifatPayda
            // 
            this.txtTevkifatPayda.Location = new global::System.Drawing.Point(363, 43);
            this.txtTevkifatPayda.Name = "txtTevkifatPayda";
            this.txtTevkifatPayda.Properties.AllowMouseWheel = false;
            this.txtTevkifatPayda.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTevkifatPayda.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtTevkifatPayda.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtTevkifatPayda.Properties.Mask.EditMask = "[0-9]*";
            this.txtTevkifatPayda.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTevkifatPayda.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTevkifatPayda.Properties.NullText = "0";
            this.txtTevkifatPayda.Size = new global::System.Drawing.Size(46, 20);
            this.txtTevkifatPayda.TabIndex = 12;
            this.txtTevkifatPayda.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTevkifatPayda_ButtonClick);
            // 
            // tabFiyatlar
            // 
            this.tabFiyatlar.Appearance.Header.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabFiyatlar.Appearance.Header.Options.UseFont = true;
            this.tabFiyatlar.Controls.Add(this.txtIslemSonuclari);
            this.tabFiyatlar.Controls.Add(this.labelControl29);
            this.tabFiyatlar.Controls.Add(this.labelControl24);
            this.tabFiyatlar.Controls.Add(this.labelControl23);
            this.tabFiyatlar.Controls.Add(this.txtHedefFiyat);
            this.tabFiyatlar.Controls.Add(this.labelControl18);
            this.tabFiyatlar.Controls.Add(this.labelControl12);
            this.tabFiyatlar.Controls.Add(this.txtKdvEkle);
            this.tabFiyatlar.Controls.Add(this.txtFiyatEksilt);
            this.tabFiyatlar.Controls.Add(this.txtFiyatArtir);
            this.tabFiyatlar.Controls.Add(this.labelControl11);
            this.tabFiyatlar.Controls.Add(this.txtKaynakFiyat);
            this.tabFiyatlar.Controls.Add(this.txtOran);
            this.tabFiyatlar.Controls.Add(this.txtTutar);
            this.tabFiyatlar.Name = "tabFiyatlar";
            this.tabFiyatlar.Size = new global::System.Drawing.Size(935, 246);
            this.tabFiyatlar.Text = "Fiyatlar";
            // 
            // txtIslemSonuclari
            // 
            this.txtIslemSonuclari.Location = new global::System.Drawing.Point(524, 3);
            this.txtIslemSonuclari.Multiline = true;
            this.txtIslemSonuclari.Name = "txtIslemSonuclari";
            this.txtIslemSonuclari.Size = new global::System.Drawing.Size(406, 240);
            this.txtIslemSonuclari.TabIndex = 49;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl29.Location = new global::System.Drawing.Point(256, 54);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new global::System.Drawing.Size(34, 13);
            this.labelControl29.TabIndex = 48;
            this.labelControl29.Text = "Hedef";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl24.Location = new global::System.Drawing.Point(12, 54);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new global::System.Drawing.Size(43, 13);
            this.labelControl24.TabIndex = 47;
            this.labelControl24.Text = "Kaynak";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl23.Location = new global::System.Drawing.Point(296, 54);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new global::System.Drawing.Size(28, 13);
            this.labelControl23.TabIndex = 46;
            this.labelControl23.Text = "Fiyat";
            // 
            // txtHedefFiyat
            // 
            this.txtHedefFiyat.Location = new global::System.Drawing.Point(255, 69);
            this.txtHedefFiyat.Name = "txtHedefFiyat";
            this.txtHedefFiyat.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHedefFiyat.Properties.Items.AddRange(new object[] {
            "",
            "Alış Fiyat 1",
            "Alış Fiyat 2",
            "Alış Fiyat 3",
            "Alış Fiyat 4",
            "Satış Fiyat 1",
            "Satış Fiyat 2",
            "Satış Fiyat 3",
            "Satış Fiyat 4"});
            this.txtHedefFiyat.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtHedefFiyat.Size = new global::System.Drawing.Size(110, 20);
            this.txtHedefFiyat.TabIndex = 45;
            this.txtHedefFiyat.Tag = "-1";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl18.Location = new global::System.Drawing.Point(374, 80);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new global::System.Drawing.Size(31, 13);
            this.labelControl18.TabIndex = 44;
            this.labelControl18.Text = "Tutar";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl12.Location = new global::System.Drawing.Point(374, 57);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new global::System.Drawing.Size(27, 13);
            this.labelControl12.TabIndex = 42;
            this.labelControl12.Text = "Oran";
            // 
            // txtKdvEkle
            // 
            this.txtKdvEkle.Location = new global::System.Drawing.Point(181, 69);
            this.txtKdvEkle.Name = "txtKdvEkle";
            this.txtKdvEkle.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtKdvEkle.Properties.Appearance.Options.UseFont = true;
            this.txtKdvEkle.Properties.Caption = "Kdv Ekle";
            this.txtKdvEkle.Size = new global::System.Drawing.Size(68, 19);
            this.txtKdvEkle.TabIndex = 40;
            // 
            // txtFiyatEksilt
            // 
            this.txtFiyatEksilt.AutoSize = true;
            this.txtFiyatEksilt.Location = new global::System.Drawing.Point(126, 80);
            this.txtFiyatEksilt.Name = "txtFiyatEksilt";
            this.txtFiyatEksilt.Size = new global::System.Drawing.Size(49, 17);
            this.txtFiyatEksilt.TabIndex = 14;
            this.txtFiyatEksilt.Text = "Eksilt";
            this.txtFiyatEksilt.UseVisualStyleBackColor = true;
            // 
            // txtFiyatArtir
            // 
            this.txtFiyatArtir.AutoSize = true;
            this.txtFiyatArtir.Checked = true;
            this.txtFiyatArtir.Location = new global::System.Drawing.Point(126, 57);
            this.txtFiyatArtir.Name = "txtFiyatArtir";
            this.txtFiyatArtir.Size = new global::System.Drawing.Size(46, 17);
            this.txtFiyatArtir.TabIndex = 13;
            this.txtFiyatArtir.TabStop = true;
            this.txtFiyatArtir.Text = "Artır";
            this.txtFiyatArtir.UseVisualStyleBackColor = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl11.Location = new global::System.Drawing.Point(61, 54);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new global::System.Drawing.Size(28, 13);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "Fiyat";
            // 
            // txtKaynakFiyat
            // 
            this.txtKaynakFiyat.Location = new global::System.Drawing.Point(10, 69);
            this.txtKaynakFiyat.Name = "txtKaynakFiyat";
            this.txtKaynakFiyat.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtKaynakFiyat.Properties.Items.AddRange(new object[] {
            "",
            "Alış Fiyat 1",
            "Alış Fiyat 2",
            "Alış Fiyat 3",
            "Alış Fiyat 4",
            "Satış Fiyat 1",
            "Satış Fiyat 2",
            "Satış Fiyat 3",
            "Satış Fiyat 4"});
            this.txtKaynakFiyat.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtKaynakFiyat.Size = new global::System.Drawing.Size(110, 20);
            this.txtKaynakFiyat.TabIndex = 11;
            this.txtKaynakFiyat.Tag = "-1";
            // 
            // txtOran
            // 
            this.txtOran.EditValue = "0";
            this.txtOran.Location = new global::System.Drawing.Point(408, 54);
            this.txtOran.Name = "txtOran";
            this.txtOran.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtOran.Properties.Mask.EditMask = "N2";
            this.txtOran.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOran.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOran.Size = new global::System.Drawing.Size(110, 20);
            this.txtOran.TabIndex = 41;
            this.txtOran.Tag = "-1";
            this.txtOran.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOran_ButtonClick);
            // 
            // txtTutar
            // 
            this.txtTutar.EditValue = "0";
            this.txtTutar.Location = new global::System.Drawing.Point(408, 77);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtTutar.Properties.Mask.EditMask = "N2";
            this.txtTutar.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTutar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTutar.Size = new global::System.Drawing.Size(110, 20);
            this.txtTutar.TabIndex = 43;
            this.txtTutar.Tag = "-1";
            this.txtTutar.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTutar_ButtonClick);
            // 
            // tabEkBilgiler
            // 
            this.tabEkBilgiler.Appearance.Header.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabEkBilgiler.Appearance.Header.Options.UseFont = true;
            this.tabEkBilgiler.Controls.Add(this.btnTeraziUrunu);
            this.tabEkBilgiler.Controls.Add(this.panelDepo);
            this.tabEkBilgiler.Controls.Add(this.txtTeraziUrunu);
            this.tabEkBilgiler.Controls.Add(this.groupControl9);
            this.tabEkBilgiler.Controls.Add(this.groupControl8);
            this.tabEkBilgiler.Controls.Add(this.groupControl10);
            this.tabEkBilgiler.Name = "tabEkBilgiler";
            this.tabEkBilgiler.Size = new global::System.Drawing.Size(935, 246);
            this.tabEkBilgiler.Text = "Ek Bilgiler";
            // 
            // btnTeraziUrunu
            // 
            this.btnTeraziUrunu.Location = new global::System.Drawing.Point(830, 4);
            this.btnTeraziUrunu.Name = "btnTeraziUrunu";
            this.btnTeraziUrunu.Size = new global::System.Drawing.Size(20, 23);
            this.btnTeraziUrunu.TabIndex = 1003;
            this.btnTeraziUrunu.Text = ">";
            this.btnTeraziUrunu.Click += new global::System.EventHandler(this.btnTeraziUrunu_Click);
            // 
            // panelDepo
            // 
            this.panelDepo.Controls.Add(this.btnVarsayilanDepo);
            this.panelDepo.Controls.Add(this.txtVarsayilanDepo);
            this.panelDepo.Location = new global::System.Drawing.Point(733, 31);
            this.panelDepo.Name = "panelDepo";
            this.panelDepo.Size = new global::System.Drawing.Size(201, 46);
            this.panelDepo.TabIndex = 46;
            this.panelDepo.Text = "Varsayılan Depo";
            // 
            // btnVarsayilanDepo
            // 
            this.btnVarsayilanDepo.Location = new global::System.Drawing.Point(175, 21);
            this.btnVarsayilanDepo.Name = "btnVarsayilanDepo";
            this.btnVarsayilanDepo.Size = new global::System.Drawing.Size(20, 23);
            this.btnVarsayilanDepo.TabIndex = 1002;
            this.btnVarsayilanDepo.Text = ">";
            this.btnVarsayilanDepo.Click += new global::System.EventHandler(this.btnVarsayilanDepo_Click);
            // 
            // txtVarsayilanDepo
            // 
            this.txtVarsayilanDepo.EditValue = "0";
            this.txtVarsayilanDepo.Location = new global::System.Drawing.Point(5, 23);
            this.txtVarsayilanDepo.Name = "txtVarsayilanDepo";
            this.txtVarsayilanDepo.Properties.AllowMouseWheel = false;
            this.txtVarsayilanDepo.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtVarsayilanDepo.Properties.DisplayMember = "DepoIsim";
            this.txtVarsayilanDepo.Properties.NullText = "";
            this.txtVarsayilanDepo.Properties.PopupSizeable = false;
            this.txtVarsayilanDepo.Properties.ValueMember = "DepoID";
            this.txtVarsayilanDepo.Properties.View = this.gridView3;
            this.txtVarsayilanDepo.Size = new global::System.Drawing.Size(167, 20);
            this.txtVarsayilanDepo.TabIndex = 1;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51});
            this.gridView3.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "DepoID";
            this.gridColumn49.FieldName = "DepoID";
            this.gridColumn49.Name = "gridColumn49";
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Depo Kod";
            this.gridColumn50.FieldName = "DepoKod";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 0;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "Depo İsim";
            this.gridColumn51.FieldName = "DepoIsim";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 1;
            // 
            // txtTeraziUrunu
            // 
            this.txtTeraziUrunu.Location = new global::System.Drawing.Point(733, 6);
            this.txtTeraziUrunu.Name = "txtTeraziUrunu";
            this.txtTeraziUrunu.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTeraziUrunu.Properties.Appearance.Options.UseFont = true;
            this.txtTeraziUrunu.Properties.Caption = "Terazi Ürünü";
            this.txtTeraziUrunu.Size = new global::System.Drawing.Size(100, 19);
            this.txtTeraziUrunu.TabIndex = 40;
            // 
            // groupControl9
            // 
            this.groupControl9.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupControl9.AppearanceCaption.Options.UseFont = true;
            this.groupControl9.Controls.Add(this.labelControl42);
            this.groupControl9.Controls.Add(this.labelControl43);
            this.groupControl9.Controls.Add(this.labelControl44);
            this.groupControl9.Controls.Add(this.labelControl45);
            this.groupControl9.Controls.Add(this.txtSatisIskonto1);
            this.groupControl9.Controls.Add(this.txtSatisIskonto2);
            this.groupControl9.Controls.Add(this.txtSatisIskonto3);
            this.groupControl9.Controls.Add(this.txtSatisIskonto4);
            this.groupControl9.Location = new global::System.Drawing.Point(0, 0);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new global::System.Drawing.Size(147, 135);
            this.groupControl9.TabIndex = 29;
            this.groupControl9.Text = "Satış İskontoları";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl42.Location = new global::System.Drawing.Point(6, 106);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new global::System.Drawing.Size(77, 13);
            this.labelControl42.TabIndex = 0;
            this.labelControl42.Text = "İskonto 4(%)";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl43.Location = new global::System.Drawing.Point(6, 83);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new global::System.Drawing.Size(77, 13);
            this.labelControl43.TabIndex = 0;
            this.labelControl43.Text = "İskonto 3(%)";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl44.Location = new global::System.Drawing.Point(6, 61);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new global::System.Drawing.Size(77, 13);
            this.labelControl44.TabIndex = 0;
            this.labelControl44.Text = "İskonto 2(%)";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl45.Location = new global::System.Drawing.Point(6, 39);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new global::System.Drawing.Size(77, 13);
            this.labelControl45.TabIndex = 0;
            this.labelControl45.Text = "İskonto 1(%)";
            // 
            // txtSatisIskonto1
            // 
            this.txtSatisIskonto1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSatisIskonto1.Location = new global::System.Drawing.Point(90, 36);
            this.txtSatisIskonto1.Name = "txtSatisIskonto1";
            this.txtSatisIskonto1.Properties.AllowMouseWheel = false;
            this.txtSatisIskonto1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSatisIskonto1.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtSatisIskonto1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtSatisIskonto1.Properties.DisplayFormat.FormatString = "N2";
            this.txtSatisIskonto1.Properties.EditFormat.FormatString = "N2";
            this.txtSatisIskonto1.Properties.Mask.EditMask = "N2";
            this.txtSatisIskonto1.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSatisIskonto1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSatisIskonto1.Size = new global::System.Drawing.Size(52, 20);
            this.txtSatisIskonto1.TabIndex = 29;
            this.txtSatisIskonto1.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSatisIskonto1_ButtonClick);
            // 
            // txtSatisIskonto2
            // 
            this.txtSatisIskonto2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSatisIskonto2.Location = new global::System.Drawing.Point(90, 58);
            this.txtSatisIskonto2.Name = "txtSatisIskonto2";
            this.txtSatisIskonto2.Properties.AllowMouseWheel = false;
            this.txtSatisIskonto2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSatisIskonto2.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtSatisIskonto2.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtSatisIskonto2.Properties.DisplayFormat.FormatString = "N2";
            this.txtSatisIskonto2.Properties.EditFormat.FormatString = "N2";
            this.txtSatisIskonto2.Properties.Mask.EditMask = "N2";
            this.txtSatisIskonto2.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSatisIskonto2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSatisIskonto2.Size = new global::System.Drawing.Size(52, 20);
            this.txtSatisIskonto2.TabIndex = 30;
            this.txtSatisIskonto2.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSatisIskonto2_ButtonClick);
            // 
            // txtSatisIskonto3
            // 
            this.txtSatisIskonto3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSatisIskonto3.Location = new global::System.Drawing.Point(90, 80);
            this.txtSatisIskonto3.Name = "txtSatisIskonto3";
            this.txtSatisIskonto3.Properties.AllowMouseWheel = false;
            this.txtSatisIskonto3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSatisIskonto3.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtSatisIskonto3.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtSatisIskonto3.Properties.DisplayFormat.FormatString = "N2";
            this.txtSatisIskonto3.Properties.EditFormat.FormatString = "N2";
            this.txtSatisIskonto3.Properties.Mask.EditMask = "N2";
            this.txtSatisIskonto3.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSatisIskonto3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSatisIskonto3.Size = new global::System.Drawing.Size(52, 20);
            this.txtSatisIskonto3.TabIndex = 31;
            this.txtSatisIskonto3.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSatisIskonto3_ButtonClick);
            // 
            // txtSatisIskonto4
            // 
            this.txtSatisIskonto4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSatisIskonto4.Location = new global::System.Drawing.Point(90, 103);
            this.txtSatisIskonto4.Name = "txtSatisIskonto4";
            this.txtSatisIskonto4.Properties.AllowMouseWheel = false;
            this.txtSatisIskonto4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSatisIskonto4.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtSatisIskonto4.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtSatisIskonto4.Properties.DisplayFormat.FormatString = "N2";
            this.txtSatisIskonto4.Properties.EditFormat.FormatString = "N2";
            this.txtSatisIskonto4.Properties.Mask.EditMask = "N2";
            this.txtSatisIskonto4.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSatisIskonto4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSatisIskonto4.Size = new global::System.Drawing.Size(52, 20);
            this.txtSatisIskonto4.TabIndex = 32;
            this.txtSatisIskonto4.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSatisIskonto4_ButtonClick);
            // 
            // groupControl8
            // 
            this.groupControl8.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupControl8.AppearanceCaption.Options.UseFont = true;
            this.groupControl8.Controls.Add(this.labelControl41);
            this.groupControl8.Controls.Add(this.labelControl40);
            this.groupControl8.Controls.Add(this.labelControl39);
            this.groupControl8.Controls.Add(this.labelControl38);
            this.groupControl8.Controls.Add(this.txtAlisIskonto1);
            this.groupControl8.Controls.Add(this.txtAlisIskonto2);
            this.groupControl8.Controls.Add(this.txtAlisIskonto3);
            this.groupControl8.Controls.Add(this.txtAlisIskonto4);
            this.groupControl8.Location = new global::System.Drawing.Point(148, 0);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new global::System.Drawing.Size(146, 135);
            this.groupControl8.TabIndex = 28;
            this.groupControl8.Text = "Alış İskontoları";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl41.Location = new global::System.Drawing.Point(6, 106);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new global::System.Drawing.Size(77, 13);
            this.labelControl41.TabIndex = 0;
            this.labelControl41.Text = "İskonto 4(%)";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl40.Location = new global::System.Drawing.Point(6, 83);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new global::System.Drawing.Size(77, 13);
            this.labelControl40.TabIndex = 0;
            this.labelControl40.Text = "İskonto 3(%)";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl39.Location = new global::System.Drawing.Point(6, 61);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new global::System.Drawing.Size(77, 13);
            this.labelControl39.TabIndex = 0;
            this.labelControl39.Text = "İskonto 2(%)";
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl38.Location = new global::System.Drawing.Point(6, 39);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new global::System.Drawing.Size(77, 13);
            this.labelControl38.TabIndex = 0;
            this.labelControl38.Text = "İskonto 1(%)";
            // 
            // txtAlisIskonto1
            // 
            this.txtAlisIskonto1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAlisIskonto1.Location = new global::System.Drawing.Point(91, 36);
            this.txtAlisIskonto1.Name = "txtAlisIskonto1";
            this.txtAlisIskonto1.Properties.AllowMouseWheel = false;
            this.txtAlisIskonto1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAlisIskonto1.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAlisIskonto1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAlisIskonto1.Properties.DisplayFormat.FormatString = "N2";
            this.txtAlisIskonto1.Properties.EditFormat.FormatString = "N2";
            this.txtAlisIskonto1.Properties.Mask.EditMask = "N2";
            this.txtAlisIskonto1.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAlisIskonto1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAlisIskonto1.Properties.NullText = "0";
            this.txtAlisIskonto1.Properties.NullValuePrompt = "0";
            this.txtAlisIskonto1.Size = new global::System.Drawing.Size(47, 20);
            this.txtAlisIskonto1.TabIndex = 33;
            this.txtAlisIskonto1.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAlisIskonto1_ButtonClick);
            // 
            // txtAlisIskonto2
            // 
            this.txtAlisIskonto2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAlisIskonto2.Location = new global::System.Drawing.Point(91, 58);
            this.txtAlisIskonto2.Name = "txtAlisIskonto2";
            this.txtAlisIskonto2.Properties.AllowMouseWheel = false;
            this.txtAlisIskonto2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAlisIskonto2.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAlisIskonto2.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAlisIskonto2.Properties.DisplayFormat.FormatString = "N2";
            this.txtAlisIskonto2.Properties.EditFormat.FormatString = "N2";
            this.txtAlisIskonto2.Properties.Mask.EditMask = "N2";
            this.txtAlisIskonto2.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAlisIskonto2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAlisIskonto2.Size = new global::System.Drawing.Size(47, 20);
            this.txtAlisIskonto2.TabIndex = 34;
            this.txtAlisIskonto2.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAlisIskonto2_ButtonClick);
            // 
            // txtAlisIskonto3
            // 
            this.txtAlisIskonto3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAlisIskonto3.Location = new global::System.Drawing.Point(91, 80);
            this.txtAlisIskonto3.Name = "txtAlisIskonto3";
            this.txtAlisIskonto3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAlisIskonto3.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAlisIskonto3.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAlisIskonto3.Properties.DisplayFormat.FormatString = "N2";
            this.txtAlisIskonto3.Properties.EditFormat.FormatString = "N2";
            this.txtAlisIskonto3.Properties.Mask.EditMask = "N2";
            this.txtAlisIskonto3.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAlisIskonto3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAlisIskonto3.Size = new global::System.Drawing.Size(47, 20);
            this.txtAlisIskonto3.TabIndex = 35;
            this.txtAlisIskonto3.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAlisIskonto3_ButtonClick);
            // 
            // txtAlisIskonto4
            // 
            this.txtAlisIskonto4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAlisIskonto4.Location = new global::System.Drawing.Point(91, 103);
            this.txtAlisIskonto4.Name = "txtAlisIskonto4";
            this.txtAlisIskonto4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAlisIskonto4.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtAlisIskonto4.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAlisIskonto4.Properties.DisplayFormat.FormatString = "N2";
            this.txtAlisIskonto4.Properties.EditFormat.FormatString = "N2";
            this.txtAlisIskonto4.Properties.Mask.EditMask = "N2";
            this.txtAlisIskonto4.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAlisIskonto4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAlisIskonto4.Size = new global::System.Drawing.Size(47, 20);
            this.txtAlisIskonto4.TabIndex = 36;
            this.txtAlisIskonto4.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAlisIskonto4_ButtonClick);
            // 
            // groupControl10
            // 
            this.groupControl10.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupControl10.AppearanceCaption.Options.UseFont = true;
            this.groupControl10.Controls.Add(this.txtMaximumStok);
            this.groupControl10.Controls.Add(this.txtMinimumStok);
            this.groupControl10.Controls.Add(this.btnStokKilitle);
            this.groupControl10.Controls.Add(this.btnEksiBakiyeUyarisiDurdur);
            this.groupControl10.Controls.Add(this.btnLimitUyarisiDurdur);
            this.groupControl10.Controls.Add(this.btnEksiBakiyeUyaris);
            this.groupControl10.Controls.Add(this.btnLimitUyarisi);
            this.groupControl10.Controls.Add(this.cbStokKilitle);
            this.groupControl10.Controls.Add(this.cbEksiBAkiyedeIslemiDurdur);
            this.groupControl10.Controls.Add(this.cbLimitDisindaIslemiDurdur);
            this.groupControl10.Controls.Add(this.cbEksiBakiyeUyarisi);
            this.groupControl10.Controls.Add(this.cbLimitUyarisi);
            this.groupControl10.Controls.Add(this.labelControl48);
            this.groupControl10.Controls.Add(this.labelControl49);
            this.groupControl10.Location = new global::System.Drawing.Point(295, 0);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new global::System.Drawing.Size(432, 135);
            this.groupControl10.TabIndex = 4;
            this.groupControl10.Text = "Stok Planlama";
            // 
            // txtMaximumStok
            // 
            this.txtMaximumStok.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMaximumStok.Location = new global::System.Drawing.Point(104, 58);
            this.txtMaximumStok.Name = "txtMaximumStok";
            this.txtMaximumStok.Properties.AllowMouseWheel = false;
            this.txtMaximumStok.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMaximumStok.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtMaximumStok.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtMaximumStok.Properties.DisplayFormat.FormatString = "N2";
            this.txtMaximumStok.Properties.EditFormat.FormatString = "N2";
            this.txtMaximumStok.Properties.Mask.EditMask = "N2";
            this.txtMaximumStok.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMaximumStok.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMaximumStok.Properties.NullText = "0";
            this.txtMaximumStok.Properties.NullValuePrompt = "0";
            this.txtMaximumStok.Size = new global::System.Drawing.Size(47, 20);
            this.txtMaximumStok.TabIndex = 1004;
            this.txtMaximumStok.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtMaximumStok_ButtonClick);
            // 
            // txtMinimumStok
            // 
            this.txtMinimumStok.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMinimumStok.Location = new global::System.Drawing.Point(104, 36);
            this.txtMinimumStok.Name = "txtMinimumStok";
            this.txtMinimumStok.Properties.AllowMouseWheel = false;
            this.txtMinimumStok.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMinimumStok.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txtMinimumStok.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtMinimumStok.Properties.DisplayFormat.FormatString = "N2";
            this.txtMinimumStok.Properties.EditFormat.FormatString = "N2";
            this.txtMinimumStok.Properties.Mask.EditMask = "N2";
            this.txtMinimumStok.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMinimumStok.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMinimumStok.Properties.NullText = "0";
            this.txtMinimumStok.Properties.NullValuePrompt = "0";
            this.txtMinimumStok.Size = new global::System.Drawing.Size(47, 20);
            this.txtMinimumStok.TabIndex = 1004;
            this.txtMinimumStok.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtMinimumStok_ButtonClick);
            // 
            // btnStokKilitle
            // 
            this.btnStokKilitle.Location = new global::System.Drawing.Point(408, 35);
            this.btnStokKilitle.Name = "btnStokKilitle";
            this.btnStokKilitle.Size = new global::System.Drawing.Size(20, 23);
            this.btnStokKilitle.TabIndex = 1002;
            this.btnStokKilitle.Text = ">";
            this.btnStokKilitle.Click += new global::System.EventHandler(this.btnStokKilitle_Click);
            // 
            // btnEksiBakiyeUyarisiDurdur
            // 
            this.btnEksiBakiyeUyarisiDurdur.Location = new global::System.Drawing.Point(332, 101);
            this.btnEksiBakiyeUyarisiDurdur.Name = "btnEksiBakiyeUyarisiDurdur";
            this.btnEksiBakiyeUyarisiDurdur.Size = new global::System.Drawing.Size(20, 23);
            this.btnEksiBakiyeUyarisiDurdur.TabIndex = 1004;
            this.btnEksiBakiyeUyarisiDurdur.Text = ">";
            this.btnEksiBakiyeUyarisiDurdur.Click += new global::System.EventHandler(this.btnEksiBakiyeUyarisiDurdur_Click);
            // 
            // btnLimitUyarisiDurdur
            // 
            this.btnLimitUyarisiDurdur.Location = new global::System.Drawing.Point(332, 78);
            this.btnLimitUyarisiDurdur.Name = "btnLimitUyarisiDurdur";
            this.btnLimitUyarisiDurdur.Size = new global::System.Drawing.Size(20, 23);
            this.btnLimitUyarisiDurdur.TabIndex = 1003;
            this.btnLimitUyarisiDurdur.Text = ">";
            this.btnLimitUyarisiDurdur.Click += new global::System.EventHandler(this.btnLimitUyarisiDurdur_Click);
            // 
            // btnEksiBakiyeUyaris
            // 
            this.btnEksiBakiyeUyaris.Location = new global::System.Drawing.Point(286, 56);
            this.btnEksiBakiyeUyaris.Name = "btnEksiBakiyeUyaris";
            this.btnEksiBakiyeUyaris.Size = new global::System.Drawing.Size(20, 23);
            this.btnEksiBakiyeUyaris.TabIndex = 1002;
            this.btnEksiBakiyeUyaris.Text = ">";
            this.btnEksiBakiyeUyaris.Click += new global::System.EventHandler(this.btnEksiBakiyeUyaris_Click);
            // 
            // btnLimitUyarisi
            // 
            this.btnLimitUyarisi.Location = new global::System.Drawing.Point(251, 34);
            this.btnLimitUyarisi.Name = "btnLimitUyarisi";
            this.btnLimitUyarisi.Size = new global::System.Drawing.Size(20, 23);
            this.btnLimitUyarisi.TabIndex = 1001;
            this.btnLimitUyarisi.Text = ">";
            this.btnLimitUyarisi.Click += new global::System.EventHandler(this.btnLimitUyarisi_Click);
            // 
            // cbStokKilitle
            // 
            this.cbStokKilitle.Location = new global::System.Drawing.Point(320, 35);
            this.cbStokKilitle.Name = "cbStokKilitle";
            this.cbStokKilitle.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbStokKilitle.Properties.Appearance.ForeColor = global::System.Drawing.Color.Red;
            this.cbStokKilitle.Properties.Appearance.Options.UseFont = true;
            this.cbStokKilitle.Properties.Appearance.Options.UseForeColor = true;
            this.cbStokKilitle.Properties.Caption = "Stok Kilitle";
            this.cbStokKilitle.Size = new global::System.Drawing.Size(97, 20);
            this.cbStokKilitle.TabIndex = 43;
            // 
            // cbEksiBAkiyedeIslemiDurdur
            // 
            this.cbEksiBAkiyedeIslemiDurdur.Location = new global::System.Drawing.Point(158, 103);
            this.cbEksiBAkiyedeIslemiDurdur.Name = "cbEksiBAkiyedeIslemiDurdur";
            this.cbEksiBAkiyedeIslemiDurdur.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbEksiBAkiyedeIslemiDurdur.Properties.Appearance.Options.UseFont = true;
            this.cbEksiBAkiyedeIslemiDurdur.Properties.Caption = "Eksi bakiyede işlemi durdur";
            this.cbEksiBAkiyedeIslemiDurdur.Size = new global::System.Drawing.Size(183, 19);
            this.cbEksiBAkiyedeIslemiDurdur.TabIndex = 42;
            this.cbEksiBAkiyedeIslemiDurdur.Visible = false;
            // 
            // cbLimitDisindaIslemiDurdur
            // 
            this.cbLimitDisindaIslemiDurdur.Location = new global::System.Drawing.Point(158, 80);
            this.cbLimitDisindaIslemiDurdur.Name = "cbLimitDisindaIslemiDurdur";
            this.cbLimitDisindaIslemiDurdur.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbLimitDisindaIslemiDurdur.Properties.Appearance.Options.UseFont = true;
            this.cbLimitDisindaIslemiDurdur.Properties.Caption = "Limit dışında işlemi durdur";
            this.cbLimitDisindaIslemiDurdur.Size = new global::System.Drawing.Size(183, 19);
            this.cbLimitDisindaIslemiDurdur.TabIndex = 41;
            this.cbLimitDisindaIslemiDurdur.Visible = false;
            // 
            // cbEksiBakiyeUyarisi
            // 
            this.cbEksiBakiyeUyarisi.Location = new global::System.Drawing.Point(158, 58);
            this.cbEksiBakiyeUyarisi.Name = "cbEksiBakiyeUyarisi";
            this.cbEksiBakiyeUyarisi.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbEksiBakiyeUyarisi.Properties.Appearance.Options.UseFont = true;
            this.cbEksiBakiyeUyarisi.Properties.Caption = "Eksi Bakiye Uyarısı";
            this.cbEksiBakiyeUyarisi.Size = new global::System.Drawing.Size(128, 19);
            this.cbEksiBakiyeUyarisi.TabIndex = 40;
            this.cbEksiBakiyeUyarisi.CheckedChanged += new global::System.EventHandler(this.cbEksiBakiyeUyarisi_CheckedChanged);
            // 
            // cbLimitUyarisi
            // 
            this.cbLimitUyarisi.Location = new global::System.Drawing.Point(158, 36);
            this.cbLimitUyarisi.Name = "cbLimitUyarisi";
            this.cbLimitUyarisi.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbLimitUyarisi.Properties.Appearance.Options.UseFont = true;
            this.cbLimitUyarisi.Properties.Caption = "Limit Uyarısı";
            this.cbLimitUyarisi.Size = new global::System.Drawing.Size(100, 19);
            this.cbLimitUyarisi.TabIndex = 39;
            this.cbLimitUyarisi.CheckedChanged += new global::System.EventHandler(this.cbLimitUyarisi_CheckedChanged);
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl48.Location = new global::System.Drawing.Point(17, 39);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new global::System.Drawing.Size(82, 13);
            this.labelControl48.TabIndex = 0;
            this.labelControl48.Text = "Minimum Stok";
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl49.Location = new global::System.Drawing.Point(7, 61);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new global::System.Drawing.Size(92, 13);
            this.labelControl49.TabIndex = 0;
            this.labelControl49.Text = "Maksimum Stok";
            // 
            // tabSeriLotBilgisi
            // 
            this.tabSeriLotBilgisi.Appearance.Header.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabSeriLotBilgisi.Appearance.Header.Options.UseFont = true;
            this.tabSeriLotBilgisi.Controls.Add(this.groupControl11);
            this.tabSeriLotBilgisi.Name = "tabSeriLotBilgisi";
            this.tabSeriLotBilgisi.Size = new global::System.Drawing.Size(935, 246);
            this.tabSeriLotBilgisi.Text = "Seri / Lot Bilgisi";
            // 
            // groupControl11
            // 
            this.groupControl11.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupControl11.AppearanceCaption.Options.UseFont = true;
            this.groupControl11.Controls.Add(this.btnCikistaSeriKullan);
            this.groupControl11.Controls.Add(this.btnGiristeSeriKullan);
            this.groupControl11.Controls.Add(this.cbCikistaSeriKullan);
            this.groupControl11.Controls.Add(this.txtSeriOndeger);
            this.groupControl11.Controls.Add(this.cbGiristeSeriKullan);
            this.groupControl11.Location = new global::System.Drawing.Point(0, 0);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new global::System.Drawing.Size(870, 310);
            this.groupControl11.TabIndex = 17;
            this.groupControl11.Text = "Seri Lot";
            // 
            // btnCikistaSeriKullan
            // 
            this.btnCikistaSeriKullan.Location = new global::System.Drawing.Point(131, 51);
            this.btnCikistaSeriKullan.Name = "btnCikistaSeriKullan";
            this.btnCikistaSeriKullan.Size = new global::System.Drawing.Size(20, 23);
            this.btnCikistaSeriKullan.TabIndex = 1003;
            this.btnCikistaSeriKullan.Text = ">";
            this.btnCikistaSeriKullan.Click += new global::System.EventHandler(this.btnCikistaSeriKullan_Click);
            // 
            // btnGiristeSeriKullan
            // 
            this.btnGiristeSeriKullan.Location = new global::System.Drawing.Point(131, 27);
            this.btnGiristeSeriKullan.Name = "btnGiristeSeriKullan";
            this.btnGiristeSeriKullan.Size = new global::System.Drawing.Size(20, 23);
            this.btnGiristeSeriKullan.TabIndex = 1002;
            this.btnGiristeSeriKullan.Text = ">";
            this.btnGiristeSeriKullan.Click += new global::System.EventHandler(this.btnGiristeSeriKullan_Click);
            // 
            // cbCikistaSeriKullan
            // 
            this.cbCikistaSeriKullan.Location = new global::System.Drawing.Point(8, 50);
            this.cbCikistaSeriKullan.Name = "cbCikistaSeriKullan";
            this.cbCikistaSeriKullan.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbCikistaSeriKullan.Properties.Appearance.Options.UseFont = true;
            this.cbCikistaSeriKullan.Properties.Caption = "Lot Kullan";
            this.cbCikistaSeriKullan.Size = new global::System.Drawing.Size(128, 19);
            this.cbCikistaSeriKullan.TabIndex = 45;
            // 
            // txtSeriOndeger
            // 
            this.txtSeriOndeger.Location = new global::System.Drawing.Point(-99, 19);
            this.txtSeriOndeger.Name = "txtSeriOndeger";
            this.txtSeriOndeger.Properties.MaxLength = 50;
            this.txtSeriOndeger.Size = new global::System.Drawing.Size(100, 20);
            this.txtSeriOndeger.TabIndex = 46;
            this.txtSeriOndeger.Visible = false;
            // 
            // cbGiristeSeriKullan
            // 
            this.cbGiristeSeriKullan.Location = new global::System.Drawing.Point(8, 30);
            this.cbGiristeSeriKullan.Name = "cbGiristeSeriKullan";
            this.cbGiristeSeriKullan.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbGiristeSeriKullan.Properties.Appearance.Options.UseFont = true;
            this.cbGiristeSeriKullan.Properties.Caption = "Seri Kullan";
            this.cbGiristeSeriKullan.Size = new global::System.Drawing.Size(128, 19);
            this.cbGiristeSeriKullan.TabIndex = 44;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl30.Location = new global::System.Drawing.Point(19, 51);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new global::System.Drawing.Size(92, 13);
            this.labelControl30.TabIndex = 1001;
            this.labelControl30.Text = "Yerli Uretim Yeri";
            // 
            // btnEdYerliUretimAdi
            // 
            this.btnEdYerliUretimAdi.Location = new global::System.Drawing.Point(119, 48);
            this.btnEdYerliUretimAdi.Name = "btnEdYerliUretimAdi";
            this.btnEdYerliUretimAdi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject27, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject28, "", null, null, true),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.btnEdYerliUretimAdi.Size = new global::System.Drawing.Size(110, 20);
            this.btnEdYerliUretimAdi.TabIndex = 1000;
            this.btnEdYerliUretimAdi.Tag = "-1";
            this.btnEdYerliUretimAdi.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdYerliUretimAdi_ButtonClick);
            // 
            // chBYerliUretim
            // 
            this.chBYerliUretim.AutoSize = true;
            this.chBYerliUretim.Location = new global::System.Drawing.Point(33, 77);
            this.chBYerliUretim.Name = "chBYerliUretim";
            this.chBYerliUretim.Size = new global::System.Drawing.Size(80, 17);
            this.chBYerliUretim.TabIndex = 1002;
            this.chBYerliUretim.Text = "Yerli Uretim";
            this.chBYerliUretim.UseVisualStyleBackColor = true;
            // 
            // btnYerliUretimGuncelle
            // 
            this.btnYerliUretimGuncelle.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYerliUretimGuncelle.Location = new global::System.Drawing.Point(119, 74);
            this.btnYerliUretimGuncelle.Name = "btnYerliUretimGuncelle";
            this.btnYerliUretimGuncelle.Size = new global::System.Drawing.Size(23, 21);
            this.btnYerliUretimGuncelle.TabIndex = 1003;
            this.btnYerliUretimGuncelle.Text = ">";
            this.btnYerliUretimGuncelle.UseVisualStyleBackColor = true;
            this.btnYerliUretimGuncelle.Click += new global::System.EventHandler(this.btnYerliUretimGuncelle_Click);
            // 
            // FrmStokTopluGuncelleme
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(945, 316);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmStokTopluGuncelleme";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Toplu Stok Güncelleme";
            this.Load += new global::System.EventHandler(this.FrmStokTopluGuncelleme_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabGenelBilgiler.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl13)).EndInit();
            this.groupControl13.ResumeLayout(false);
            this.groupControl13.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtUreticiFirma.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKalite.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtMarka.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAnaStokKod.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbDurum.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtOlcuBirimi.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtVadeGunu.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu6.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu5.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtGrupKodu1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKdvAlis.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKdvSatis.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtOtv.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtOiv.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtOtvFiyat.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTevkifatPayy.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTevkifatPayda.Properties)).EndInit();
            this.tabFiyatlar.ResumeLayout(false);
            this.tabFiyatlar.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtHedefFiyat.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKdvEkle.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKaynakFiyat.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtOran.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).EndInit();
            this.tabEkBilgiler.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelDepo)).EndInit();
            this.panelDepo.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.txtVarsayilanDepo.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTeraziUrunu.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            this.groupControl9.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSatisIskonto1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSatisIskonto2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSatisIskonto3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSatisIskonto4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAlisIskonto1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAlisIskonto2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAlisIskonto3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAlisIskonto4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            this.groupControl10.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtMaximumStok.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtMinimumStok.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbStokKilitle.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbEksiBAkiyedeIslemiDurdur.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbLimitDisindaIslemiDurdur.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbEksiBakiyeUyarisi.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbLimitUyarisi.Properties)).EndInit();
            this.tabSeriLotBilgisi.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            this.groupControl11.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.cbCikistaSeriKullan.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSeriOndeger.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbGiristeSeriKullan.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.btnEdYerliUretimAdi.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        // The control fields the design code above sets up (absent from the first commit).
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabGenelBilgiler;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.ButtonEdit txtBeden;
        private DevExpress.XtraEditors.ButtonEdit txtUreticiFirma;
        private DevExpress.XtraEditors.ButtonEdit txtKalite;
        private DevExpress.XtraEditors.ButtonEdit txtRenk;
        private DevExpress.XtraEditors.ButtonEdit txtModel;
        private DevExpress.XtraEditors.ButtonEdit txtMarka;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.ButtonEdit txtAnaStokKod;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ComboBoxEdit cbDurum;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ButtonEdit txtOlcuBirimi;
        private DevExpress.XtraEditors.ButtonEdit txtVadeGunu;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu6;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu5;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu4;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu3;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu2;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ButtonEdit txtKdvAlis;
        private DevExpress.XtraEditors.ButtonEdit txtKdvSatis;
        private DevExpress.XtraEditors.ButtonEdit txtOtv;
        private DevExpress.XtraEditors.ButtonEdit txtOiv;
        private DevExpress.XtraEditors.ButtonEdit txtOtvFiyat;
        private DevExpress.XtraEditors.ButtonEdit txtTevkifatPayy;
        private DevExpress.XtraEditors.ButtonEdit txtTevkifatPayda;
        private DevExpress.XtraTab.XtraTabPage tabFiyatlar;
        private System.Windows.Forms.TextBox txtIslemSonuclari;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.ComboBoxEdit txtHedefFiyat;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit txtKdvEkle;
        private System.Windows.Forms.RadioButton txtFiyatEksilt;
        private System.Windows.Forms.RadioButton txtFiyatArtir;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit txtKaynakFiyat;
        private DevExpress.XtraEditors.ButtonEdit txtOran;
        private DevExpress.XtraEditors.ButtonEdit txtTutar;
        private DevExpress.XtraTab.XtraTabPage tabEkBilgiler;
        private DevExpress.XtraEditors.SimpleButton btnTeraziUrunu;
        private DevExpress.XtraEditors.GroupControl panelDepo;
        private DevExpress.XtraEditors.SimpleButton btnVarsayilanDepo;
        private DevExpress.XtraEditors.GridLookUpEdit txtVarsayilanDepo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraEditors.CheckEdit txtTeraziUrunu;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.ButtonEdit txtSatisIskonto1;
        private DevExpress.XtraEditors.ButtonEdit txtSatisIskonto2;
        private DevExpress.XtraEditors.ButtonEdit txtSatisIskonto3;
        private DevExpress.XtraEditors.ButtonEdit txtSatisIskonto4;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.ButtonEdit txtAlisIskonto1;
        private DevExpress.XtraEditors.ButtonEdit txtAlisIskonto2;
        private DevExpress.XtraEditors.ButtonEdit txtAlisIskonto3;
        private DevExpress.XtraEditors.ButtonEdit txtAlisIskonto4;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.ButtonEdit txtMaximumStok;
        private DevExpress.XtraEditors.ButtonEdit txtMinimumStok;
        private DevExpress.XtraEditors.SimpleButton btnStokKilitle;
        private DevExpress.XtraEditors.SimpleButton btnEksiBakiyeUyarisiDurdur;
        private DevExpress.XtraEditors.SimpleButton btnLimitUyarisiDurdur;
        private DevExpress.XtraEditors.SimpleButton btnEksiBakiyeUyaris;
        private DevExpress.XtraEditors.SimpleButton btnLimitUyarisi;
        private DevExpress.XtraEditors.CheckEdit cbStokKilitle;
        private DevExpress.XtraEditors.CheckEdit cbEksiBAkiyedeIslemiDurdur;
        private DevExpress.XtraEditors.CheckEdit cbLimitDisindaIslemiDurdur;
        private DevExpress.XtraEditors.CheckEdit cbEksiBakiyeUyarisi;
        private DevExpress.XtraEditors.CheckEdit cbLimitUyarisi;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraTab.XtraTabPage tabSeriLotBilgisi;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.SimpleButton btnCikistaSeriKullan;
        private DevExpress.XtraEditors.SimpleButton btnGiristeSeriKullan;
        private DevExpress.XtraEditors.CheckEdit cbCikistaSeriKullan;
        private DevExpress.XtraEditors.TextEdit txtSeriOndeger;
        private DevExpress.XtraEditors.CheckEdit cbGiristeSeriKullan;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ButtonEdit btnEdYerliUretimAdi;
        private System.Windows.Forms.CheckBox chBYerliUretim;
        private System.Windows.Forms.Button btnYerliUretimGuncelle;
    }
}
