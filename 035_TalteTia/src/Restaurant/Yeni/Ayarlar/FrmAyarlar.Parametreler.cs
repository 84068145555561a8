using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using Hata = MineTra.Hata;

namespace TalteTia.Restaurant.Yeni.Ayarlar
{
    public partial class FrmAyarlar : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        private FrmRestaurant anaForm;
        private string modul = "Restaurant";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opened by FrmRestaurant.btnAyarlar_Click with the restaurant screen as Owner; it shares
        /// the caller's command and connection.
        /// </summary>
        public FrmAyarlar(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki _yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            yetki = _yetki;
        }

        private void FrmAyarlar_Load(object sender, EventArgs e)
        {
            try
            {
                anaForm = (FrmRestaurant)this.Owner;
                DataTable subeler = new DataTable();
                subeler.Columns.Add("ServerIp", typeof(string));
                subeler.Columns.Add("KullaniciAdi", typeof(string));
                subeler.Columns.Add("Sifre", typeof(string));
                subeler.Columns.Add("SirketKodu", typeof(string));
                subeler.Columns.Add("BaslangicKey", typeof(string));
                grAyarlar.DataSource = subeler;
                ParametreleriOku();
                MasalariGetir();
                RestaurantBarkodTanimlariGetList();
            }
            catch (Exception Ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        /// <summary>
        /// The table list (RestaurantMasalar) with the columns the edit dialogs read.
        /// </summary>
        private void MasalariGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select ID,MasaAdi,GrupKodID,KisiSayisi,MasaKategoriIcGrupID from RestaurantMasalar (NOLOCK) where Silindi = 0 order by MasaAdi";
            DataTable masalar = new DataTable();
            new SqlDataAdapter(Sorgu).Fill(masalar);
            grMasalar.DataSource = masalar;
        }

        /// <summary>
        /// The barcode definitions (GrupKodlari, Tur 'RestaurantBarkodTanimlari'), one row per
        /// BarkodTipi as gridCihaz_CellMouseDoubleClick deletes them.
        /// </summary>
        private void RestaurantBarkodTanimlariGetList()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select distinct GrupIsim BarkodTipi from GrupKodlari (NOLOCK) where Tur = 'RestaurantBarkodTanimlari'";
            DataTable tanimlar = new DataTable();
            new SqlDataAdapter(Sorgu).Fill(tanimlar);
            gridCihaz.DataSource = tanimlar;
        }

        /// <summary>
        /// Saves the settings ParametreleriOku reads, under the names and keys it reads them by:
        /// module settings through p_ParametreKaydet, the user's own through
        /// p_ParametreKaydetKullanici (PDAServerKullan under this machine's processor ID). Check
        /// boxes and option buttons save "E" for on and "H" for off, lookups their key, the rest
        /// their text.
        /// </summary>
        private void ParametreleriKaydet()
        {
            foreach (var ayar in new System.Collections.Generic.Dictionary<string, Control> {
                { "EMenuBirSeferdeCekilecekKalemMik", txtGetirilecekKalemMikEmenu },
                { "EMenuOtomatikYenilemeHizi", txtOnaylamaOtomatikYenilemeHiziEmenu },
                { "EMenuApiBaseUrl", txtEMenuApiBaseUrl }, { "EMenuSubeID", txtEMenuSubeID },
                { "EMenuKullan", chEmenuKullan }, { "ING_PosKullan", ING_PosKullan },
                { "ING_CihazMarkasi", txt_CihazMarkasi }, { "ING_CihazModeli", txt_CihazModeli },
                { "ING_ECRKayitNumarasi", txt_ECRKayitNumarasi }, { "ING_FisUstLimit", txtFisUstLimiti },
                { "ING_SeriNo", txt_SeriNo }, { "ING_SiparisNo", txt_SiparisNo },
                { "HuginYazarKasaKullan", txtHuginYazarkasaKullan },
                { "HuginKrediKartiKullan", txtHuginKrediKartiKullan }, { "HuginFisLimiti", txtHuginFisLimiti },
                { "MaxRoyalSubeID", txtMaxRoyalSubeID }, { "Garsoniyemi", rbGarsoniye }, { "Kuvermi", rbKuver },
                { "Yuzdeselmi", rbYuzdesel }, { "Tutarsalmi", rbTutarBazinda },
                { "AdisyonBasinami", rbAdisyonBazinda }, { "KisiBasinami", rbKisiBasina },
                { "GarsoniyeOrKuverKullan", chEditGarsoniyeKuverKullan },
                { "GarsoniyeOrKuverTutarOrOran", txtGarsoniyeKuverTutarveyaOran },
                { "PaketSatislardaGarsoniyeveKuverKullanma", chPaketSatislardaGarsoniyeKuverKullanma },
                { "UretimdeRecetedekiDepoyuKullan", txtUretimdeRecetedekiDepoyuKullan },
                { "MarsSistemiKullanYeni", chMarsSistemiKullan }, { "PDAUrunEkleMiktarSorma", chPdaMiktarSorma },
                { "IngenicoTimeOut", txtTimeOut }, { "GarsonSaniyeliEkranKilidi", txtSaniyeKilitle },
                { "IptalEdilenUrunleriGonderme", txtIptalEdilenleriMutfagaGonderme },
                { "TSMVarsayilanPos", TSM_GridLookUp_VarsayilanPos },
                { "TSMVarsayilanKasa", TSM_GridLookUp_VarsayilanKasa },
                { "MusteriEkraniKullan", txtMusteriEkraniKullan }, { "FirmaAdi", txtFirmaAdi },
                { "MutfakEkraniKullan", chEditMutfakEkraniKullan },
                { "CariEksiBakiyeIzinVerme", txtCariEksiBakiyeIzinVerme }, { "CokluYazdirma", txtCokluYazdirma },
                { "PauOdemesistemiKullan", txtPauOdemeKullan }, { "PauOdemesistemiUrl", txtPauOdeme_Url },
                { "PauOdemesistemiKullaniciAdi", txtPauOdeme_KullaniciAdi },
                { "PauOdemesistemiSifre", txtPauOdeme_Sifre }, { "TSMKullan", TSMKullan }, { "TSMUrl", txtTSMUrl },
                { "TSMPort", txtTSMPort }, { "TSMKullaniciAdi", txtTSMKullaniciAdi },
                { "TSMKullaniciSifre", txtTSMKullaniciSifre },
                { "RestMasaBazliAdisyonYazdirmaKullan", chMasaBazliAdisyonYazdirma },
                { "RestMasaBazliYazdirmaKullan", chMasaKategorisineGoreYazdir },
                { "BulundugumKategorideKal", chBoxBulundugumMasaKategorisi }, { "MAXROYAL", chMaxRoyal },
                { "AyniIsimdeSanalMasaAcma", chBoxAyniIsimdeSanalMasaAcma }, { "GarsonEkrani", txtGarsonEkrani },
                { "MasaKategoriYuksekligi", txtMasaKategoriButonYuksekligi },
                { "MasaKategoriGenisligi", txtMasaKategoriButonGenisligi },
                { "MasaYuksekligi", txtMasaButonYuksekligi }, { "MasaGenisligi", txtMasaButonGenisligi },
                { "UrunKategoriYuksekligi", txtUrunKategoriButonYuksekligi },
                { "UrunKategoriGenisligi", txtUrunKategoriButonGenisligi },
                { "UrunListesiFiyatGosterilsin", txtUrunListesiFiyatGosterilsin },
                { "VarsayilanCari", txtHS_VarsayilanCari }, { "VarsayilanKasa", txtHS_VarsayilanKasa },
                { "VarsayilanPos", txtHS_VarsayilanPos }, { "AdisyonBaslangic", txtAdisyonBaslangic },
                { "FiyatSifirUyarisi", txtFiyatSifirUyarisi }, { "FiyatTumunuSec", txtFiyatTumunuSec },
                { "OndalikMiktar", txtOndalikMiktar }, { "OndalikTutar", txtOndalikTutar },
                { "KumuleEt", txtKumuleEt }, { "CallerIDKullan", txtR_CallerIDKullan },
                { "MutfakYazdirilincaMasalaraDon", txtRMutfagaYazdirilincaMasalaraDon },
                { "GenelToplamIndirimleriniYuzdeselYap", txt_GenelToplamIndirimleriniYuzdeselYap },
                { "PaketSatisGoster", txtPaketSatisGoster }, { "SanalMasaGoster", txtSanalMasaGoster },
                { "IndirimdeAciklamaIste", txtIndirimdeAciklamaIste },
                { "IkramdaAciklamaIste", txtIkramdaAciklamaIste }, { "OdemedenSonraYazdir", txtOdemedenSonraYazdir },
                { "IptaldeAciklamaIste", txtIptaldeAciklamaIste }, { "HizliOdemelerdeUyari", txtHizliOdemelerdeUyari },
                { "AdisyonAcilirkenKisiSayisi", txtAdisyonKisiSayisi },
                { "YazdirilmadanIptalEdilenUrunuGosterme", txtYazdirilmadanIptalEdilenUrunuGosterme },
                { "YazdirOnizlemeGoster", txtYazdirOnizlemeGoster }, { "NakitFisFatura", txtNakitFisFatura },
                { "UretilenUrunleriOtomatikUret", txtUretimiOtomatikYap },
                { "RestaurantSonIslemDakika", txtRestaurantSonIslemDakika },
                { "RestCarideIskontoKullan", txtRestCarideIskontoKullan },
                { "RestSureliMasaKullan", txtSureliMasaKullan }, { "RestSureliDakika", txtSureliDakika },
                { "RestSureliIsim", txtSureliIsim }, { "RestSureliMasaAdisyonAc", txtRestSureliMasaAdisyonAc },
                { "RestSureliMasaExtraEkle", txtRestSureliMasaExtraEkle }, { "ResmiAdisyon", chkResmi },
                { "ResmiAdisyonSatir", txtResmiAdisyonSatir },
                { "MasaUzerindeBakiyeGoster", txtMasaUzerindeBakiyeGoster },
                { "MasaUzerindeGecenZamanGoster", txtMasaUzerindeGecenZamanGoster },
                { "MasaUzerindeYazdirilmadiginiGoster", txtMasaUzerindeYazdirilmadiginiGoster },
                { "SelfServisModu", txtSelfServisModu }, { "OzelTasarimModuKullan", txtOzelTasarimModuKullan },
                { "MenuFiyataEtkiEtsin", txtMenuFiyataEtkiEtsin },
                { "UrunYazdirilmadiUyarisiKullanma", txtUrunYazdirilmadiUyarisiKullanma },
                { "PakettenSonraMutfakYazdir", txtPakettenSonraMutfakYazdir },
                { "GarsonEkranindaMasalaraDon", txtGarsonEkranindaMasalaraDon },
                { "IngenicoYazarkasaKullan", txtIngenicoYazarkasaKullan },
                { "IkrIptTumFisSifreIste", chIptalIkrSifreKullan }, { "IkrIptTumFisSifresi", txtIptIkrSifre } })
                ParametreKaydet(ayar.Key, ayar.Value, null);
            foreach (var ayar in new System.Collections.Generic.Dictionary<string, Control> {
                { "TeraziKullan", txtTeraziKullan },
                { "HesapYazdirildigindaMasalaraDon", txtHesapYazdirildigindaMasalaraDon },
                { "IPSantralApplicationKey", txtAplicationKey }, { "IPSantralCrmID", txtCrmID },
                { "IPSantralDepartmanNo", txtDepartmanNo }, { "IPSantralKullan", chIpSantralKullan } })
                ParametreKaydet(ayar.Key, ayar.Value, _Sirket.KullaniciAdi);
            ParametreKaydet("PDAServerKullan", txtPDAServerKullan, anaForm.IslemciID);
            // The default store is read only under this condition, as a DepoID where 0 means none.
            if (yetki.Lisans.Depo && anaForm.restaurantParametre.DepoKullan)
                ParametreKaydet("VarsayilanDepo", Convert.ToString(txtVarsayilanDepo.EditValue ?? 0), _Sirket.KullaniciAdi);
        }

        private void ParametreKaydet(string parametreAdi, Control kontrol, string kullanici)
        {
            if (kontrol is DevExpress.XtraEditors.CheckEdit secim) ParametreKaydet(parametreAdi, secim.Checked ? "E" : "H", kullanici);
            else if (kontrol is RadioButton secenek) ParametreKaydet(parametreAdi, secenek.Checked ? "E" : "H", kullanici);
            else if (kontrol is DevExpress.XtraEditors.GridLookUpEdit liste) ParametreKaydet(parametreAdi, Convert.ToString(liste.EditValue), kullanici);
            else ParametreKaydet(parametreAdi, kontrol.Text, kullanici);
        }

        private void ParametreKaydet(string parametreAdi, string deger, string kullanici)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = kullanici == null ? "p_ParametreKaydet" : "p_ParametreKaydetKullanici";
            Sorgu.Parameters.AddWithValue("@Modul", modul);
            Sorgu.Parameters.AddWithValue("@ParametreAdi", parametreAdi);
            Sorgu.Parameters.AddWithValue("@Deger", deger);
            if (kullanici != null) Sorgu.Parameters.AddWithValue("@Kullanici", kullanici);
            Sorgu.ExecuteNonQuery();
        }
    }
}
