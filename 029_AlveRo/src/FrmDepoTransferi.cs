/*
 * Runs a WinForms screen for entering depot-transfer lines in a DevExpress grid, using a
 * SqlCommand and connection that the caller supplies. Load reads the parameters, applies decimal
 * formats, and fills the line table and stock lookups from stored procedures. It loads depots only
 * when licence and parameter allow, and only then wires the toolbar buttons to Kaydet with the
 * matching operation kind. Editing a grid cell runs a guarded handler that rebuilds the row from a
 * stock code, name or barcode, recalculates quantity and price, and checks balance and limits.
 * Every query reuses the one shared command, so each step first resets its parameters, text and
 * type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using BRIRODOR;
using NorreMex;

namespace AlveRo
{
    public partial class FrmDepoTransferi : Form
    {
        public MineTra.Fatura.FatIslem fatIslem;
        /// <summary>
        /// Shared command used for every query in this form. Parameters, CommandText and
        /// CommandType stay set from the previous use, which is why each query here clears and
        /// resets all three before running.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private MineTra.Genel.SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        private BRIRODOR.SelveNia islemler;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private MineTra.YKTarih txtTarih;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtAciklama1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl grKalemler;
        public DevExpress.XtraGrid.Views.Grid.GridView gvKalemler;
        public DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colSira;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rpsStoklar2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStokIsim;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rpsStoklar;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        public DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colBirim;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsBirim;
        private DevExpress.XtraGrid.Columns.GridColumn colTemelMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colTemelBirim;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyat;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colKdv;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsKdv;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvDurumu;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsKdvDahil;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvliBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvliTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colDoviz;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsDoviz;
        private DevExpress.XtraGrid.Columns.GridColumn colKur;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsKur;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto1;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto2;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto3;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto4;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto5;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto6;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimTutari;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirimliTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colKdvliIndirimliTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colVade;
        private DevExpress.XtraGrid.Columns.GridColumn colTevkifatPay;
        private DevExpress.XtraGrid.Columns.GridColumn colTevkifatPayda;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama3;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama4;
        private DevExpress.XtraGrid.Columns.GridColumn colSeri;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitUyarisi;
        private DevExpress.XtraGrid.Columns.GridColumn colEksiBakiyeUyarisi;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitDisindaIslemiDurdur;
        private DevExpress.XtraGrid.Columns.GridColumn colEksiBakiyedeIslemiDurdur;
        private DevExpress.XtraGrid.Columns.GridColumn colEskiMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colMinimumStok;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxsimumStok;
        private DevExpress.XtraGrid.Columns.GridColumn colBaglantiID;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn colDepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rpsDepo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.TextEdit txtHesaplananKdv;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txtToplam;
        private DevExpress.XtraEditors.LabelControl lbHesaplananKdv;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtToplamIskonto;
        private DevExpress.XtraEditors.TextEdit txtOdenecekKdv;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit txtAltIskonto;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit txtAraToplam;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit txtTevkifatTutari;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txtSatirIskontosu;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.TextEdit txtDovizTuruToplam;
        private DevExpress.XtraEditors.TextEdit txtTLBirim;
        private DevExpress.XtraEditors.TextEdit txtDovizGenelToplam;
        private DevExpress.XtraEditors.TextEdit txtTLGenelToplam;
        private DevExpress.XtraEditors.TextEdit txtSaat;
        public DevExpress.XtraEditors.ButtonEdit txtBelgeNo;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnStokEkle;
        private DevExpress.XtraBars.BarLargeButtonItem btnBul;
        private DevExpress.XtraGrid.Columns.GridColumn colDepo2;
        private DevExpress.XtraGrid.Columns.GridColumn colGuidID;
        public MineTra.YKControlIslem ykIslem1;
        private DevExpress.XtraEditors.SimpleButton btnSeriEkle;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colDepoTransferKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rpsDepoTransferKodu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsDepoTransferKoduKombo;
        private System.Windows.Forms.Button button1;
        private string DizaynKodu = "AlveRoTransferi";
        /// <summary>
        /// Currency setting from the Genel parameters. It keeps 1 when no row named exactly
        /// DovizTuru comes back.
        /// </summary>
        private int _dovizParametre = 1;
        /// <summary>
        /// Save gate: btnKaydet_Click calls Kaydet only while this is true, and clears it just
        /// before that call.
        /// </summary>
        private bool kayitIslemi = true;
        string GeciciID = "-1";
        DataTable GunlukKur = new DataTable();
        public bool GeciciFaturayiGetir = false;
        /// <summary>
        /// Line table behind grKalemler. Its columns come from p_fat_BosSatir plus the
        /// DepoTransferKodu column added in Load.
        /// </summary>
        public DataTable dtKalemler = new DataTable();
        /// <summary>
        /// One table bound to both stock lookup repositories, so the code lookup and the name
        /// lookup offer the same rows.
        /// </summary>
        DataTable rpsDtStoklar = new DataTable();
        public ArrayList silinenKayitlar = new ArrayList();
        public List<MineTra.Stok.StokSeri> seriler = new List<MineTra.Stok.StokSeri>();
        /// <summary>
        /// Starts with no columns. Load adds ID, KodID, UstID, Kod, Isim, Tutar, Tur and Sil to it.
        /// </summary>
        DataTable dtKasaHareketleri = new DataTable();
        /// <summary>
        /// Holds the decimal places (Ondalik for quantities, OndalikFiyat for amounts), SeriTakibi
        /// and DepoKullan read by ParametreleriOku. Any setting with no matching row keeps its
        /// default.
        /// </summary>
        MineTra.Genel.GenelParametre stokParametre = new MineTra.Genel.GenelParametre();
        MineTra.Fatura.FaturaParametre faturaParametre = new MineTra.Fatura.FaturaParametre();
        /// <summary>
        /// Re-entry guard for gvKalemler_CellValueChanged. The handler calls SetRowCellValue, which
        /// raises CellValueChanged again, and while this is false those nested calls do nothing.
        /// </summary>
        bool CVCCalis = true;
        int GercekSirasi = 0;
        bool SonKayitIslemi = false;
        bool faturaAcilisi = false;
        private System.ComponentModel.IContainer components = null;
        #region RepositoryItemGridLookUpEdit İşlemleri


        /// <summary>
        /// The form does not own the command or connection; it runs every query through the
        /// caller's Sorgu, and SelveNia is built on the same command.
        /// </summary>
        public FrmDepoTransferi(MineTra.Fatura.FatIslem fatIslem, SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            // Creates the designer controls that Load and the handlers later configure.
            InitializeComponent();
            this.fatIslem = fatIslem; Sorgu = sorgu; Baglanti = baglanti; _Sirket = _sirket; this.yetki = yetki;
            islemler = new BRIRODOR.SelveNia(sorgu);
            
        }

        /// <summary>
        /// Prepares the screen in a fixed order: parameters first, because the edit masks need
        /// their decimal counts, then the grid data, the layout and the depots. Toolbar handlers
        /// are attached last.
        /// </summary>
        private void FrmDepoTransferi_Load(object sender, EventArgs e)
        {
            try
            {
                // Hides the back, forward and refresh buttons of the shared toolbar control.
                ykIslem1.btnGeri.Visible = false; ykIslem1.btnIleri.Visible = false;
                ykIslem1.btnYenile.Visible = false;
                txtBelgeNo.Focus();
                txtTarih.DateTime = DateTime.Now;
                // Hour and minute are joined without padding, so 9:05 shows as "9:5".
                txtSaat.Text = Convert.ToString(System.DateTime.Now.Hour) + ":" + Convert.ToString(System.DateTime.Now.Minute);
                dtKalemler.Rows.Clear(); dtKasaHareketleri.Rows.Clear();
                // Must run before the masks below, which build format strings such as "N2" from
                // OndalikFiyat = "2".
                ParametreleriOku();
                txtToplam.Properties.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                txtToplam.Properties.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtToplam.Properties.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtAraToplam.Properties.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                txtAraToplam.Properties.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtAraToplam.Properties.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtSatirIskontosu.Properties.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                txtSatirIskontosu.Properties.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtSatirIskontosu.Properties.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtAltIskonto.Properties.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                txtAltIskonto.Properties.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtAltIskonto.Properties.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtToplamIskonto.Properties.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                txtToplamIskonto.Properties.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtToplamIskonto.Properties.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtHesaplananKdv.Properties.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                txtHesaplananKdv.Properties.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtHesaplananKdv.Properties.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtTevkifatTutari.Properties.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                txtTevkifatTutari.Properties.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtTevkifatTutari.Properties.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtOdenecekKdv.Properties.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                txtOdenecekKdv.Properties.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtOdenecekKdv.Properties.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtTLGenelToplam.Properties.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                txtTLGenelToplam.Properties.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtTLGenelToplam.Properties.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtDovizGenelToplam.Properties.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                txtDovizGenelToplam.Properties.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                txtDovizGenelToplam.Properties.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                // Amount fields and the grid's price/amount editor use OndalikFiyat, while the
                // quantity editor below uses Ondalik, so prices and quantities can have different
                // precision.
                rpsTutar.Mask.EditMask = "N" + stokParametre.OndalikFiyat;
                rpsTutar.EditFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                rpsTutar.DisplayFormat.FormatString = "N" + stokParametre.OndalikFiyat;
                rpsMiktar.Mask.EditMask = "N" + stokParametre.Ondalik;
                rpsMiktar.EditFormat.FormatString = "N" + stokParametre.Ondalik;
                rpsMiktar.DisplayFormat.FormatString = "N" + stokParametre.Ondalik;
                
                // p_fat_BosSatir fills dtKalemler. The DepoTransferKodu column is added after the
                // fill, so it sits alongside whatever columns the procedure returns.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_fat_BosSatir";
                Sorgu.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(Sorgu); da.Fill(dtKalemler);
                dtKalemler.Columns.Add("DepoTransferKodu", typeof(object));
                // Binds the grid before YeniSatirEkle is called, so that call works on a grid
                // already showing dtKalemler.
                grKalemler.DataSource = dtKalemler;
                YeniSatirEkle();

                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_fat_Stoklar";
                Sorgu.CommandType = CommandType.StoredProcedure;
                // The same rpsDtStoklar instance backs both lookups, so refilling it refreshes
                // both.
                da = new SqlDataAdapter(Sorgu); da.Fill(rpsDtStoklar);
                rpsStoklar.DataSource = rpsDtStoklar;
                rpsStoklar2.DataSource = rpsDtStoklar;

                dtKasaHareketleri.Columns.Add("ID", typeof(int));
                dtKasaHareketleri.Columns.Add("KodID", typeof(int));
                dtKasaHareketleri.Columns.Add("UstID", typeof(int));
                dtKasaHareketleri.Columns.Add("Kod"); dtKasaHareketleri.Columns.Add("Isim");
                dtKasaHareketleri.Columns.Add("Tutar", typeof(decimal));
                dtKasaHareketleri.Columns.Add("Tur"); dtKasaHareketleri.Columns.Add("Sil");

                // Restores the saved grid layout for this form and the current user ID, under the
                // key "DepoTransferi".
                MineTra.Genel.GridAyari.GridAyarYukle(gvKalemler, this.ToString(), "DepoTransferi", Sorgu,_Sirket.KullaniciID);

                // The depot column and depot lists load only when the licence includes depots and
                // the Stok parameter DepoKullan is "E". Otherwise colDepo keeps its designer
                // visibility.
                if (yetki.Lisans.Depo)
                {
                    if (stokParametre.DepoKullan)
                    {
                        colDepo.Visible = true; colDepo.OptionsColumn.AllowShowHide = true;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        // Asks for active depots only, filtered by the logged-in user name.
                        Sorgu.CommandText = "p_DepolarGetir"; Sorgu.Parameters.AddWithValue("@Aktif", true);
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        using (DataTable dtStoklar = new DataTable())
                        {
                            SqlDataAdapter da1 = new SqlDataAdapter(Sorgu);
                            da1.Fill(dtStoklar); rpsDepo.DataSource = dtStoklar;
                        }
                        // Runs only inside the depot branch, so transfer codes are loaded only
                        // when depots are in use.
                        DepoTransferKodlariGetir();
                    }
                }

                // The handlers are attached only after the try body has got this far, so an
                // exception earlier in Load leaves the toolbar buttons unwired.
                ykIslem1.btnEkle.Click += btnEkle_Click;
                ykIslem1.btnSil.Click += btnSil_Click;
                ykIslem1.btnKaydet.Click += btnKaydet_Click;
                ykIslem1.btnVazgec.Click += btnVazgec_Click;
                // Saving starts disabled, and nothing in Load turns it back on.
                ykIslem1.btnKaydet.Enabled = false;
            }
            catch (Exception ex)
            {
                // Any failure in Load is passed to YKHata.Kaydet with the time, form name, method
                // name, product version and exception text, so the form still opens.
                MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(),
                    this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }

        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            // Cancel goes through the same Kaydet routine as the other actions, told apart only by
            // the KayitIslemi value.
            Kaydet(ykIslem1.btnVazgec, MineTra.Fatura.KayitIslemi.Vazgec);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Delete is also handled by Kaydet, with the Silme operation kind.
            Kaydet(ykIslem1.btnKaydet, MineTra.Fatura.KayitIslemi.Silme);
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Add is handled by Kaydet with the Ekleme operation kind.
            Kaydet(ykIslem1.btnEkle, MineTra.Fatura.KayitIslemi.Ekleme);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Only when the licence code is "DEMO": non-deleted Fatura rows are counted. With
                // 101 or more the exception stops the save, while 100 still passes.
                if (_Sirket.LisansKodu == "DEMO")
                {
                    Sorgu.Parameters.Clear(); Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = " Select count(*) Kontrol From Fatura F(NOLOCK) Where F.Silindi = 0 ";
                    using (SqlDataReader rd = Sorgu.ExecuteReader())
                    {
                        if (rd.Read())
                        {
                            // The exception thrown below is caught by this method's catch block
                            // and logged, so Kaydet is not reached.
                            int Kontrol = Convert.ToInt32(rd["Kontrol"]);
                            if (Kontrol > 100)
                                throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                        }
                    }
                }
                // Clearing the flag before Kaydet means repeat clicks do nothing while it stays
                // false.
                if (this.kayitIslemi)
                {
                    this.kayitIslemi = false;
                    Kaydet(ykIslem1.btnKaydet, MineTra.Fatura.KayitIslemi.Kaydet);
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(),
                    this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }

        }

        /// <summary>
        /// Reads name/value rows from p_StokParametreleri three times: for fatIslem's module, for
        /// "Stok" and for "Genel". Names not listed are ignored. Flags are true only for the value
        /// "E", and any other value gives false. A KdvOrani value that is not a number makes
        /// Convert.ToInt32 throw, and the error goes up to the caller.
        /// </summary>
        private void ParametreleriOku()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri"; Sorgu.Parameters.AddWithValue("@Modul", fatIslem.ToString());
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader rd = Sorgu.ExecuteReader())
            {
                while (rd.Read())
                {
                    if (Convert.ToString(rd["ParametreAdi"]).Trim() == "Ondalik")
                    {
                        stokParametre.Ondalik = Convert.ToString(rd["Deger"]);
                    }
                    else if (Convert.ToString(rd["ParametreAdi"]).Trim() == "OndalikFiyat")
                    {
                        stokParametre.OndalikFiyat = Convert.ToString(rd["Deger"]);
                    }
                    else if (Convert.ToString(rd["ParametreAdi"]).Trim() == "StokFiyatDegisimiYapilmasin")
                    {
                        // When the value is "E" the price column becomes read-only. Any other
                        // value leaves the column's ReadOnly setting as it was.
                        faturaParametre.StokFiyatDegisimiYapilmasin = Convert.ToString(rd["Deger"]) == "E" ? true : false;
                        if (faturaParametre.StokFiyatDegisimiYapilmasin)
                        {
                            colFiyat.OptionsColumn.ReadOnly = true;
                        }
                    }
                    else if (Convert.ToString(rd["ParametreAdi"]).Trim() == "KdvOrani")
                        faturaParametre.KdvOrani = Convert.ToInt32(rd["Deger"]);
                    else if (Convert.ToString(rd["ParametreAdi"]).Trim() == "Kdv")
                        faturaParametre.Kdv = Convert.ToString(rd["Deger"]);
                    else if (Convert.ToString(rd["ParametreAdi"]).Trim() == "CariyeIslensin")
                        faturaParametre.CariyeIslensin = Convert.ToString(rd["Deger"]) == "E" ? true : false;
                    else if (Convert.ToString(rd["ParametreAdi"]).Trim() == "StokHareketineIslensin")
                        faturaParametre.StokHareketineIslensin = Convert.ToString(rd["Deger"]) == "E" ? true : false;
                    else if (Convert.ToString(rd["ParametreAdi"]).Trim() == "VarsayilanCari")
                        faturaParametre.VarsayilanCari = Convert.ToString(rd["Deger"]);
                    else if (Convert.ToString(rd["ParametreAdi"]).Trim() == "KumuleEt")
                        faturaParametre.KumuleEt = Convert.ToString(rd["Deger"]) == "E" ? true : false;
                }
            }
            // Second pass, with the parameters cleared and module "Stok". The two checks are
            // separate ifs, but each row matches at most one name.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri"; Sorgu.Parameters.AddWithValue("@Modul", "Stok");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader rd = Sorgu.ExecuteReader())
            {
                while (rd.Read())
                {
                    if (Convert.ToString(rd["ParametreAdi"]).Trim() == "SeriTakibi")
                        stokParametre.SeriTakibi = Convert.ToString(rd["Deger"]) == "E" ? true : false;
                    if (Convert.ToString(rd["ParametreAdi"]).Trim() == "DepoKullan")
                        stokParametre.DepoKullan = Convert.ToString(rd["Deger"]) == "E" ? true : false;
                }
            }
            // Third pass, module "Genel". Unlike the other two passes the name is not trimmed, so
            // only an exact "DovizTuru" match sets _dovizParametre.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri"; Sorgu.Parameters.AddWithValue("@Modul", "Genel");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader rd = Sorgu.ExecuteReader())
            {
                while (rd.Read())
                {
                    if (Convert.ToString(rd["ParametreAdi"]) == "DovizTuru") _dovizParametre = Convert.ToInt32(rd["Deger"]);
                }
            }
        }
        #endregion

        /// <summary>
        /// Reacts to one cell edit: it marks the form changed, rebuilds or recalculates the focused
        /// row depending on the edited column, then runs SatirHesapla for every column.
        /// </summary>
        private void gvKalemler_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // CVCCalis is cleared before any SetRowCellValue runs, so the nested
                // CellValueChanged events those calls raise are skipped.
                if (CVCCalis)
                {
                    DegisiklikYapildi(null, null);
                    CVCCalis = false;

                    if (e.Column == colStokIsim)
                    {
                        // Editing the name cell rebuilds the focused row from the name with
                        // quantity 1.
                        YeniSatirEkle_2(Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokIsim)), 1);
                    }
                    if (e.Column == colStokKodu)
                    {
                        // Editing the code cell rebuilds the focused row from the stock code with
                        // quantity 1 and -1 as the last argument.
                        YeniSatirEkle(Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)), 1, -1);
                    }
                    if (e.Column == colBarkod)
                    {
                        // Looks the barcode up with p_fat_StokGetir in mode "B" and takes the
                        // first matching row.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_fat_StokGetir";
                        Sorgu.Parameters.AddWithValue("@StokKod", e.Value);
                        Sorgu.Parameters.AddWithValue("@Tip", "B");
                        using (SqlDataReader rd = Sorgu.ExecuteReader())
                        {
                            if (rd.Read())
                            {
                                string StokKod = Convert.ToString(rd["StokKod"]);
                                string OlcuBirimi = Convert.ToString(rd["OlcuBirimi"]);
                                decimal Miktar = Convert.ToDecimal(rd["Miktar"]);
                                // The reader is closed after its values are copied and before
                                // YeniSatirEkle runs, so the shared connection has no reader open
                                // when the next command runs.
                                rd.Close();
                                YeniSatirEkle(StokKod, 1, -1);
                            }
                            else
                            {
                                //Barkod sistemde yoksa
                                if (Convert.ToString(e.Value).Length > 0)
                                {
                                    // Only a non-empty barcode that is not found gives a warning
                                    // and clears the cell. An emptied cell passes with no message.
                                    MessageBox.Show("Sistemde böyle bir barkod bulunamadı", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    gvKalemler.SetRowCellValue(e.RowHandle, colBarkod, "");
                                }
                            }
                        }
                    }
                    // A unit change recalculates the base quantity, then reloads the price for the
                    // row's stock code and new unit. The block below then runs again for the same
                    // edit.
                    if (e.Column == colBirim)
                    {
                        StokTemelMiktarTutarHesapla();
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat, StokFiyatGetir(Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)), Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colBirim)), -1));
                    }

                    // Quantity, unit, price or currency edits recalculate base amounts, set an
                    // empty price to "0" before the checks, and run the negative-balance and limit
                    // checks with false.
                    if (e.Column == colMiktar || e.Column == colBirim || e.Column == colFiyat || e.Column == colDoviz)
                    {
                        StokTemelMiktarTutarHesapla();
                        if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat)).Length == 0)
                            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat, "0");
                        EksiBakiyeKontrolu(false);
                        LimitKontrolu(false);
                    }
                    SatirHesapla();
                    // After a barcode edit, YeniSatirKontrol runs, then focus moves to the last
                    // row and the colSira column, ready for the next scan.
                    if (e.Column == colBarkod)
                    {
                        YeniSatirKontrol();
                        gvKalemler.FocusedRowHandle = gvKalemler.RowCount - 1; gvKalemler.FocusedColumn = colSira;
                    }

                    // Turns the handler back on for the user's next edit.
                    CVCCalis = true;
                }
            }
            catch (Exception ex)
            {
                // The guard is restored in the catch too, so one failing edit does not leave later
                // cell edits ignored.
                CVCCalis = true;
                MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(),
                    this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

    }
}
