/*
 * Builds the current user's permission flags, then uses them to show or hide parts of the main
 * ribbon and the home page. A fresh Yetki object gets a few default values, and each row returned
 * by the stored procedure p_YetkiGetir sets one of its properties by module name. A user named
 * exactly "admin" gets a fixed set of values instead. Next, a LisansYetki object is filled through
 * LisansYetkiIslemler.Getir, and its false values clear matching flags; a license value never
 * turns a flag on, except for two properties copied outright. The cleared flags and the license
 * values together decide the visibility of ribbon pages and bar items, and whether the shared
 * Parametreler switches for currency and depot stay on. Last, a new MainTabPage with a calendar
 * control is shown. The method reuses the shared m_Sorgu command for both database calls, so its
 * connection must already be open.
 */
using DevExpress.XtraBars;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using MineTra;
using IDAyarlar;
using BelneNor;
using BRIRODOR;
using CalleDor;
using Microsoft.Win32;
using System.Management;
using IDRapor;
using System.Data.SqlClient;
using DravaLor.Extensions;
using Galbelix.ReportOffice.Core;
using System.Net.Sockets;
using System.Resources;
using System.Data.Common;
using IXDENIA.GoogleKlasoru;
using DevExpress.XtraScheduler;

namespace IXDENIA
{
    public partial class AnaSayfa : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its results are the Yetki and LisansYetki
        /// fields, the changed visibility of ribbon items, and two Parametreler switches. It reads
        /// the user name and company code from m_Sirket, so m_Sirket must be filled before the
        /// call.
        /// </summary>
        private void YetkiGetir()
        {
            // Each call starts from a new object, so flags from an earlier call never carry over.
            // Twelve Restaurant flags start at true, and a user with no row for one of them keeps
            // true. RestaurantFiyatGormesin and PDASadeceKendiMasalaraMudehaleEt start at false.
            // Every other property keeps whatever a newly built Yetki holds until a matching row
            // arrives.
            Yetki = new Yetki
            {
                RestaurantFiyatDegisikligiYapamasin = true,
                RestaurantHesapKapatamasin = true,
                RestaurantIkramYapamasin = true,
                RestaurantIndirimYapamasin = true,
                RestaurantMasaAktaramasin = true,
                RestaurantMiktarAzaltamasin = true,
                RestaurantSatisIptalEdemesin = true,
                RestaurantUrunIptalEdemesin = true,
                RestaurantTumFisleriGoremesin = true,
                RestaurantAyarlariGoremesin = true,
                RestaurantMutfakYazdirilanUrunIptalEdilmesin = true,
                RestaurantNakitFisGoremesin = true,
                RestaurantFiyatGormesin = false,
                PDASadeceKendiMasalaraMudehaleEt = false,
            };
            // m_Sorgu is shared with other code. Parameters left over from its last use would
            // otherwise be sent to p_YetkiGetir along with the two added here.
            m_Sorgu.Parameters.Clear();
            // The shared command may still hold a text-type setting from its last use, so the type
            // is set again on every call before the procedure name is assigned.
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            m_Sorgu.CommandText = "p_YetkiGetir";
            // The procedure is filtered by user name and company code. If either is wrong, no rows
            // come back and only the defaults set above remain.
            m_Sorgu.Parameters.AddWithValue("@Kullanici", m_Sirket.KullaniciAdi);
            m_Sorgu.Parameters.AddWithValue("@Sirket", m_Sirket.SirketKodu);
            // The using block closes the reader before m_Sorgu is passed to
            // LisansYetkiIslemler.Getir further down. Unless multiple active result sets are
            // enabled, SqlClient allows only one open reader per connection, so the later call
            // needs this reader closed first.
            using (SqlDataReader dr = m_Sorgu.ExecuteReader())
            {
                // Each row names one module and gives its boolean value. When there are zero rows
                // the loop does nothing, and Yetki keeps the values from its initializer.
                while (dr.Read())
                {
                    // The result set must have columns named "Modul" and "Yetki". Reading by a
                    // name that is absent throws IndexOutOfRangeException.
                    string Modul = dr["Modul"].AsString();
                    bool Yetki_ = dr["Yetki"].AsBool();
                   
                    // Matching is exact and case-sensitive, and a module name with no case here is
                    // skipped with no error. Rows are applied in order, so with duplicates the
                    // last one wins: rows ("Cari", true) then ("Cari", false) leave Yetki.Cari
                    // false.
                    switch (Modul)
                    {
                        // The Ayarlar keys drive the settings buttons near the end of the method,
                        // which are hidden when their flag is false and otherwise left as they
                        // are.
                        case "AyarlarAktarimlar":
                            Yetki.AyarlarAktarimlar = Yetki_;
                            break;

                        case "AyarlarGenelAyarlar":
                            Yetki.AyarlarGenelAyarlar = Yetki_;
                            break;

                        case "AyarlarOzelAlan":
                            Yetki.AyarlarOzelAlan = Yetki_;
                            break;

                        case "AyarlarOzelRaporlar":
                            Yetki.AyarlarOzelRaporlar = Yetki_;
                            break;

                        case "Ayarlar":
                            Yetki.Ayarlar = Yetki_;
                            break;

                        // Each group has a section key (here "BankaHareketi") and Gor, Kaydet and
                        // Sil keys. Further down, the license step and the ribbon code read only
                        // the section and Gor flags of the Banka group.
                        case "BankaHareketiGor":
                            Yetki.BankaHareketiGor = Yetki_;
                            break;

                        case "BankaHareketiKaydet":
                            Yetki.BankaHareketiKaydet = Yetki_;
                            break;

                        case "BankaHareketiSil":
                            Yetki.BankaHareketiSil = Yetki_;
                            break;

                        case "BankaHareketi":
                            Yetki.BankaHareketi = Yetki_;
                            break;

                        case "BankaTanimlamaGor":
                            Yetki.BankaTanimlamaGor = Yetki_;
                            break;

                        case "BankaTanimlamaKaydet":
                            Yetki.BankaTanimlamaKaydet = Yetki_;
                            break;

                        case "BankaTanimlamaSil":
                            Yetki.BankaTanimlamaSil = Yetki_;
                            break;

                        case "BankaTanimlama":
                            Yetki.BankaTanimlama = Yetki_;
                            break;

                        case "BankaHavaleEftGor":
                            Yetki.BankaHavaleEftGor = Yetki_;
                            break;

                        case "BankaHavaleEftKaydet":
                            Yetki.BankaHavaleEftKaydet = Yetki_;
                            break;

                        case "BankaHavaleEftSil":
                            Yetki.BankaHavaleEftSil = Yetki_;
                            break;

                        case "BankaHavaleEft":
                            Yetki.BankaHavaleEft = Yetki_;
                            break;

                        case "BankaRapor":
                            Yetki.BankaRapor = Yetki_;
                            break;

                        case "Banka":
                            Yetki.Banka = Yetki_;
                            break;

                        // The Cari flags in the Gor, Kaydet and Sil pattern. The license step
                        // below clears all of them except CariHareketKaydet, CariHareketSil,
                        // CariKartKaydet, CariKartSil and CariPersonelHareketleri.
                        case "CariHareketGor":
                            Yetki.CariHareketGor = Yetki_;
                            break;

                        case "CariHareketKaydet":
                            Yetki.CariHareketKaydet = Yetki_;
                            break;

                        case "CariHareketSil":
                            Yetki.CariHareketSil = Yetki_;
                            break;

                        case "CariHareket":
                            Yetki.CariHareket = Yetki_;
                            break;

                        case "CariKartGor":
                            Yetki.CariKartGor = Yetki_;
                            break;

                        case "CariKartKaydet":
                            Yetki.CariKartKaydet = Yetki_;
                            break;

                        case "CariKartSil":
                            Yetki.CariKartSil = Yetki_;
                            break;

                        case "CariKart":
                            Yetki.CariKart = Yetki_;
                            break;

                        case "CariVirman":
                            Yetki.CariVirman = Yetki_;
                            break;

                        case "CariRapor":
                            Yetki.CariRapor = Yetki_;
                            break;

                        // CariPersonelHareketleri is read from the database here. The admin branch
                        // sets it, but no later line in this method reads it.
                        case "CariPersonelHareketleri":
                            Yetki.CariPersonelHareketleri = Yetki_;
                            break;

                        case "Cari":
                            Yetki.Cari = Yetki_;
                            break;

                        case "CekSenet":
                            Yetki.CekSenet = Yetki_;
                            break;

                        // Invoice and waybill groups add a Duzenle key alongside Gor, Kaydet and
                        // Sil. In the license step, Alis and Satis invoice flags follow
                        // LisansYetki.Fatura, and waybill flags follow LisansYetki.Irsaliye.
                        case "AlisFaturasiGor":
                            Yetki.AlisFaturasiGor = Yetki_;
                            break;

                        case "AlisFaturasiKaydet":
                            Yetki.AlisFaturasiKaydet = Yetki_;
                            break;

                        case "AlisFaturasiDuzenle":
                            Yetki.AlisFaturasiDuzenle = Yetki_;
                            break;

                        case "AlisFaturasiSil":
                            Yetki.AlisFaturasiSil = Yetki_;
                            break;

                        case "AlisFaturasi":
                            Yetki.AlisFaturasi = Yetki_;
                            break;

                        case "AlisIrsaliyesiGor":
                            Yetki.AlisIrsaliyesiGor = Yetki_;
                            break;

                        case "AlisIrsaliyesiKaydet":
                            Yetki.AlisIrsaliyesiKaydet = Yetki_;
                            break;

                        case "AlisIrsaliyesiDuzenle":
                            Yetki.AlisIrsaliyesiDuzenle = Yetki_;
                            break;

                        case "AlisIrsaliyesiSil":
                            Yetki.AlisIrsaliyesiSil = Yetki_;
                            break;

                        case "AlisIrsaliyesi":
                            Yetki.AlisIrsaliyesi = Yetki_;
                            break;

                        // The MasrafFisi flags are cleared by LisansYetki.Fatura. The masraf
                        // buttons themselves end up following LisansYetki.Hizmet.
                        case "MasrafFisiGor":
                            Yetki.MasrafFisiGor = Yetki_;
                            break;

                        case "MasrafFisiKaydet":
                            Yetki.MasrafFisiKaydet = Yetki_;
                            break;

                        case "MasrafFisiDuzenle":
                            Yetki.MasrafFisiDuzenle = Yetki_;
                            break;

                        case "MasrafFisiSil":
                            Yetki.MasrafFisiSil = Yetki_;
                            break;

                        case "MasrafFisi":
                            Yetki.MasrafFisi = Yetki_;
                            break;

                        case "FaturaRapor":
                            Yetki.FaturaRapor = Yetki_;
                            break;

                        case "SatisFaturasiGor":
                            Yetki.SatisFaturasiGor = Yetki_;
                            break;

                        case "SatisFaturasiKaydet":
                            Yetki.SatisFaturasiKaydet = Yetki_;
                            break;

                        case "SatisFaturasiDuzenle":
                            Yetki.SatisFaturasiDuzenle = Yetki_;
                            break;

                        case "SatisFaturasiSil":
                            Yetki.SatisFaturasiSil = Yetki_;
                            break;

                        case "SatisFaturasi":
                            Yetki.SatisFaturasi = Yetki_;
                            break;

                        case "SatisIrsaliyesiGor":
                            Yetki.SatisIrsaliyesiGor = Yetki_;
                            break;

                        case "SatisIrsaliyesiKaydet":
                            Yetki.SatisIrsaliyesiKaydet = Yetki_;
                            break;

                        case "SatisIrsaliyesiDuzenle":
                            Yetki.SatisIrsaliyesiDuzenle = Yetki_;
                            break;

                        case "SatisIrsaliyesiSil":
                            Yetki.SatisIrsaliyesiSil = Yetki_;
                            break;

                        case "SatisIrsaliyesi":
                            Yetki.SatisIrsaliyesi = Yetki_;
                            break;

                        // "Fatura" is the section key. Together with LisansYetki.Fatura it decides
                        // the Fatura page and whether the per-button invoice block further down
                        // runs.
                        case "Fatura":
                            Yetki.Fatura = Yetki_;
                            break;

                        case "KasaHareketiGor":
                            Yetki.KasaHareketiGor = Yetki_;
                            break;

                        case "KasaHareketiKaydet":
                            Yetki.KasaHareketiKaydet = Yetki_;
                            break;

                        case "KasaHareketiSil":
                            Yetki.KasaHareketiSil = Yetki_;
                            break;

                        case "KasaHareketi":
                            Yetki.KasaHareketi = Yetki_;
                            break;

                        case "KasaTanimlamaGor":
                            Yetki.KasaTanimlamaGor = Yetki_;
                            break;

                        case "KasaTanimlamaKaydet":
                            Yetki.KasaTanimlamaKaydet = Yetki_;
                            break;

                        case "KasaTanimlamaSil":
                            Yetki.KasaTanimlamaSil = Yetki_;
                            break;

                        case "KasaTanimlama":
                            Yetki.KasaTanimlama = Yetki_;
                            break;

                        case "KasaTransferiGor":
                            Yetki.KasaTransferiGor = Yetki_;
                            break;

                        case "KasaTransferiKaydet":
                            Yetki.KasaTransferiKaydet = Yetki_;
                            break;

                        case "KasaTransferiSil":
                            Yetki.KasaTransferiSil = Yetki_;
                            break;

                        case "KasaTransferi":
                            Yetki.KasaTransferi = Yetki_;
                            break;

                        case "KasaRapor":
                            Yetki.KasaRapor = Yetki_;
                            break;

                        case "Kasa":
                            Yetki.Kasa = Yetki_;
                            break;

                        // The database key names and the property names differ here:
                        // "ServisRandevu..." keys set the Randevu... properties. Renaming either
                        // side means changing this mapping to match.
                        case "ServisRandevuGor":
                            Yetki.RandevuGor = Yetki_;
                            break;

                        case "ServisRandevuKaydet":
                            Yetki.RandevuKaydet = Yetki_;
                            break;

                        case "ServisRandevuDuzenle":
                            Yetki.RandevuDuzenle = Yetki_;
                            break;

                        case "ServisRandevuSil":
                            Yetki.RandevuSil = Yetki_;
                            break;

                        case "ServisRandevu":
                            Yetki.Randevu = Yetki_;
                            break;

                        // The Servis and Randevu section and Gor flags are cleared by
                        // LisansYetki.Servis. Later, the service buttons are shown from the
                        // license alone.
                        case "ServisGor":
                            Yetki.ServisGor = Yetki_;
                            break;

                        case "ServisKaydet":
                            Yetki.ServisKaydet = Yetki_;
                            break;

                        case "ServisDuzenle":
                            Yetki.ServisDuzenle = Yetki_;
                            break;

                        case "ServisSil":
                            Yetki.ServisSil = Yetki_;
                            break;

                        case "Servis":
                            Yetki.Servis = Yetki_;
                            break;

                        // StokHizmetKarti flags are cleared by LisansYetki.Hizmet, while the other
                        // Stok flags follow LisansYetki.Stok.
                        case "StokHizmetKartiGor":
                            Yetki.StokHizmetKartiGor = Yetki_;
                            break;

                        case "StokHizmetKartiKaydet":
                            Yetki.StokHizmetKartiKaydet = Yetki_;
                            break;

                        case "StokHizmetKartiSil":
                            Yetki.StokHizmetKartiSil = Yetki_;
                            break;

                        case "StokHizmetKarti":
                            Yetki.StokHizmetKarti = Yetki_;
                            break;

                        case "StokRapor":
                            Yetki.StokRapor = Yetki_;
                            break;

                        case "StokStokBirlestirme":
                            Yetki.StokStokBirlestirme = Yetki_;
                            break;

                        case "StokStokEtiketBasimi":
                            Yetki.StokStokEtiketBasimi = Yetki_;
                            break;

                        case "StokStokHareketiGor":
                            Yetki.StokStokHareketiGor = Yetki_;
                            break;

                        case "StokStokHareketiKaydet":
                            Yetki.StokStokHareketiKaydet = Yetki_;
                            break;

                        case "StokStokHareketiSil":
                            Yetki.StokStokHareketiSil = Yetki_;
                            break;

                        case "StokStokHareketi":
                            Yetki.StokStokHareketi = Yetki_;
                            break;

                        case "StokStokKartiGor":
                            Yetki.StokStokKartiGor = Yetki_;
                            break;

                        case "StokStokKartiKaydet":
                            Yetki.StokStokKartiKaydet = Yetki_;
                            break;

                        case "StokStokKartiSil":
                            Yetki.StokStokKartiSil = Yetki_;
                            break;

                        case "StokStokKarti":
                            Yetki.StokStokKarti = Yetki_;
                            break;

                        // StokStokSayim is not among the flags cleared by LisansYetki.Stok. Its
                        // button's end state follows LisansYetki.Sayim instead.
                        case "StokStokSayim":
                            Yetki.StokStokSayim = Yetki_;
                            break;

                        case "StokStokFiyatListesi":
                            Yetki.StokStokFiyatListesi = Yetki_;
                            break;

                        case "Stok":
                            Yetki.Stok = Yetki_;
                            break;

                        // HizliSatis has the section key and two more here, and more HizliSatis
                        // keys appear further down. HizliSatisRaporYetkisi alone controls the
                        // HizliSatisRapor button later.
                        case "HizliSatis":
                            Yetki.HizliSatis = Yetki_;
                            break;
                        case "HizliSatisSatislar":
                            Yetki.HizliSatisSatislar = Yetki_;
                            break;
                        case "HizliSatisRaporYetkisi":
                            Yetki.HizliSatisRaporYetkisi = Yetki_;
                            break;

                        // Restaurant is the section flag for both the Restaurant page and the
                        // btnRestaurant item. A false LisansYetki.Restaurant clears it.
                        case "Restaurant":
                            Yetki.Restaurant = Yetki_;
                            break;

                        // For these ...masin keys a database value of false overrides the default
                        // of true set at the start. If there is no row, the default stays.
                        case "RestaurantIkramYapamasin":
                            Yetki.RestaurantIkramYapamasin = Yetki_;
                            break;

                        case "RestaurantIndirimYapamasin":
                            Yetki.RestaurantIndirimYapamasin = Yetki_;
                            break;

                        case "RestaurantHesapKapatamasin":
                            Yetki.RestaurantHesapKapatamasin = Yetki_;
                            break;

                        case "RestaurantFiyatDegisikligiYapamasin":
                            Yetki.RestaurantFiyatDegisikligiYapamasin = Yetki_;
                            break;

                        case "RestaurantMiktarAzaltamasin":
                            Yetki.RestaurantMiktarAzaltamasin = Yetki_;
                            break;

                        case "RestaurantUrunIptalEdemesin":
                            Yetki.RestaurantUrunIptalEdemesin = Yetki_;
                            break;

                        case "RestaurantSatisIptalEdemesin":
                            Yetki.RestaurantSatisIptalEdemesin = Yetki_;
                            break;

                        case "RestaurantMasaAktaramasin":
                            Yetki.RestaurantMasaAktaramasin = Yetki_;
                            break;

                        case "RestaurantTumFisleriGoremesin":
                            Yetki.RestaurantTumFisleriGoremesin = Yetki_;
                            break;

                        case "RestaurantAyarlariGoremesin":
                            Yetki.RestaurantAyarlariGoremesin = Yetki_;
                            break;

                        // RestaurantGarsonEkraniKullan and RestaurantGunSonuRaporunuGoremesin have
                        // no default in the initializer above. Until a row arrives they keep what
                        // a new Yetki holds.
                        case "RestaurantGarsonEkraniKullan":
                            Yetki.RestaurantGarsonEkraniKullan = Yetki_;
                            break;

                        case "RestaurantMutfakYazdirilanUrunIptalEdilmesin":
                            Yetki.RestaurantMutfakYazdirilanUrunIptalEdilmesin = Yetki_;
                            break;

                        // A true value for this flag hides barButtonItem53 after the license step.
                        case "RestaurantGunSonuRaporunuGoremesin":
                            Yetki.RestaurantGunSonuRaporunuGoremesin = Yetki_;
                            break;

                        // The YemekSepeti flag set here can still be forced false by
                        // LisansYetki.YemekSepeti near the end, and that decides btnYemekSepeti.
                        case "YemekSepeti":
                            Yetki.YemekSepeti = Yetki_;
                            break;

                        case "GetirYemek":
                            Yetki.GetirYemek = Yetki_;
                            break;

                        case "RestaurantNakitFisGoremesin":
                            Yetki.RestaurantNakitFisGoremesin = Yetki_;
                            break;

                        // "ResUrunMiktariAzaltilmasin" and "RestaurantMiktarAzaltamasin" are
                        // separate keys that set separate properties. Each one needs its own row.
                        case "ResUrunMiktariAzaltilmasin":
                            Yetki.ResUrunMiktariAzaltilmasin = Yetki_;
                            break;

                        case "RestaurantFiyatGormesin":
                            Yetki.RestaurantFiyatGormesin = Yetki_;
                            break;

                        case "RestaurantCariTahsilatYapamasin":
                            Yetki.RestaurantCariTahsilatYapamasin = Yetki_;
                            break;
                        case "RestaurantIptalEdilenUrunGeriAlinamasin":
                            Yetki.RestaurantIptalEdilenUrunGeriAlinamasin = Yetki_;
                            break;

                        // The default set at the start is false. Only a row with a true value
                        // changes it.
                        case "PDASadeceKendiMasalaraMudehaleEt":
                            Yetki.PDASadeceKendiMasalaraMudehaleEt = Yetki_;
                            break;

                        // The license step clears Siparis, SiparisGor, SiparisKaydet and
                        // SiparisSil, but not SiparisDuzenle.
                        case "Siparis":
                            Yetki.Siparis = Yetki_;
                            break;

                        case "SiparisGor":
                            Yetki.SiparisGor = Yetki_;
                            break;

                        case "SiparisKaydet":
                            Yetki.SiparisKaydet = Yetki_;
                            break;

                        case "SiparisDuzenle":
                            Yetki.SiparisDuzenle = Yetki_;
                            break;

                        case "SiparisSil":
                            Yetki.SiparisSil = Yetki_;
                            break;

                        case "Doviz":
                            Yetki.Doviz = Yetki_;
                            break;

                        // Terazi is never cleared by a license value. It only counts later, inside
                        // the check on LisansYetki.YazarKasa for the YkTerazi page.
                        case "Terazi":
                            Yetki.Terazi = Yetki_;
                            break;

                        case "Plasiyer":
                            Yetki.Plasiyer = Yetki_;
                            break;

                        // The TalepTeklif license clears Talep and Teklif. TalepDuzenle and
                        // TeklifDuzenle keep their database values.
                        case "Talep":
                            Yetki.Talep = Yetki_;
                            break;

                        case "TalepDuzenle":
                            Yetki.TalepDuzenle = Yetki_;
                            break;

                        case "Teklif":
                            Yetki.Teklif = Yetki_;
                            break;

                        case "TeklifDuzenle":
                            Yetki.TeklifDuzenle = Yetki_;
                            break;

                        case "YazarKasa":
                            Yetki.YazarKasa = Yetki_;
                            break;

                        case "AmbarGirisCikis":
                            Yetki.AmbarGirisCikis = Yetki_;
                            break;

                        // The Uretim section key and its two sub-keys are all forced false
                        // together when LisansYetki.Uretim is false.
                        case "Uretim":
                            Yetki.Uretim = Yetki_;
                            break;

                        case "UretimReceteKaydi":
                            Yetki.UretimReceteKaydi = Yetki_;
                            break;

                        case "UretimSerbestUretimSonuKaydi":
                            Yetki.UretimSerbestUretimSonuKaydi = Yetki_;
                            break;

                        case "Depo":
                            Yetki.Depo = Yetki_;
                            break;

                        // More HizliSatis keys. No line later in this method reads them; they are
                        // carried on Yetki for other code.
                        case "HizliSatisAyarlarYetkisi":
                            Yetki.HizliSatisAyarlarYetkisi = Yetki_;
                            break;
                        case "HizliSatisIkramGormesin":
                            Yetki.HizliSatisIkramGormesin = Yetki_;
                            break;
                        case "HizliSatisSatislarGormesin":
                            Yetki.HizliSatisSatislarGormesin = Yetki_;
                            break;
                        case "HizliSatisIslemlerYetkisi":
                            Yetki.HizliSatisIslemlerYetkisi = Yetki_;
                            break;
                        case "HizliSatisCariKartGormesin":
                            Yetki.HizliSatisCariKartGormesin = Yetki_;
                            break;
                        case "HizliSatisFiyatYetkisi":
                            Yetki.HizliSatisFiyatYetkisi = Yetki_;
                            break;
                        case "HizliSatisIskontoYetkisi":
                            Yetki.HizliSatisIskontoYetkisi = Yetki_;
                            break;
                        case "HizliSatisCariTahsilatYapamasin":
                            Yetki.HizliSatisCariTahsilatYapamasin = Yetki_;
                            break;
                       
                        case "HizliSatisSonFaturayiGeriAl":
                            Yetki.HizliSatisSonFaturayiGeriAl = Yetki_;
                            break;
                        case "HizliSatisIptalYetkisi":
                            Yetki.HizliSatisIptalYetkisi = Yetki_;
                            break;
                        case "HizliSatisFiyatSecimiYetkisi":
                            Yetki.HizliSatisFiyatSecimiYetkisi = Yetki_;
                            break;
                        case "HizliSatisMiktarYetkisi":
                            Yetki.HizliSatisMiktarYetkisi = Yetki_;
                            break;


                        // The last keys. Taksit and RenkBeden are each cleared by their own
                        // license value and then decide the visibility of the Taksit and RenkBeden
                        // pages.
                        case "IslemDuzenleme":
                            Yetki.IslemDuzenleme = Yetki_;
                            break;
                        case "Taksit":
                            Yetki.Taksit = Yetki_;
                            break;
						case "RenkBeden":
							Yetki.RenkBeden = Yetki_;
							break;
                    }

                }
            }
            // The comparison is an exact, case-sensitive string match, so "Admin" does not take
            // this branch. The database query above still ran. Its results are discarded because
            // the whole object is replaced rather than changed.
            if (m_Sirket.KullaniciAdi == "admin")
            {
                // Any property not named in this initializer, such as HizliSatisSatislar,
                // IslemDuzenleme or TrendyolYemek, keeps what a new Yetki holds.
                // AyarlarOzelRaporlar is false here, and because the home page shows its custom
                // report tile when that flag is false, admin sees the tile. The Restaurant
                // ...masin flags are set false, the opposite of the default for other users.
                Yetki = new Yetki()
                {
                    AyarlarAktarimlar = true,
                    AyarlarGenelAyarlar = true,
                    AyarlarOzelAlan = true,
                    AyarlarOzelRaporlar = false,
                    Ayarlar = true,
                    BankaHareketiGor = true,
                    BankaHareketiKaydet = true,
                    BankaHareketiSil = true,
                    BankaHareketi = true,
                    BankaTanimlamaGor = true,
                    BankaTanimlamaKaydet = true,
                    BankaTanimlamaSil = true,
                    BankaTanimlama = true,
                    BankaHavaleEftGor = true,
                    BankaHavaleEftKaydet = true,
                    BankaHavaleEftSil = true,
                    BankaHavaleEft = true,
                    BankaRapor = true,
                    Banka = true,
                    CariHareketGor = true,
                    CariHareketKaydet = true,
                    CariHareketSil = true,
                    CariHareket = true,
                    CariKartGor = true,
                    CariKartKaydet = true,
                    CariKartSil = true,
                    CariKart = true,
                    CariVirman = true,
                    CariRapor = true,
                    Cari = true,
                    CekSenet = true,
                    AlisFaturasiGor = true,
                    AlisFaturasiKaydet = true,
                    AlisFaturasiDuzenle = true,
                    AlisFaturasiSil = true,
                    AlisFaturasi = true,
                    AlisIrsaliyesiGor = true,
                    AlisIrsaliyesiKaydet = true,
                    AlisIrsaliyesiDuzenle = true,
                    AlisIrsaliyesiSil = true,
                    AlisIrsaliyesi = true,
                    MasrafFisiGor = true,
                    MasrafFisiKaydet = true,
                    MasrafFisiDuzenle = true,
                    MasrafFisiSil = true,
                    MasrafFisi = true,
                    FaturaRapor = true,
                    SatisFaturasiGor = true,
                    SatisFaturasiKaydet = true,
                    SatisFaturasiDuzenle = true,
                    SatisFaturasiSil = true,
                    SatisFaturasi = true,
                    SatisIrsaliyesiGor = true,
                    SatisIrsaliyesiKaydet = true,
                    SatisIrsaliyesiDuzenle = true,
                    SatisIrsaliyesiSil = true,
                    SatisIrsaliyesi = true,
                    Fatura = true,
                    KasaHareketiGor = true,
                    KasaHareketiKaydet = true,
                    KasaHareketiSil = true,
                    KasaHareketi = true,
                    KasaTanimlamaGor = true,
                    KasaTanimlamaKaydet = true,
                    KasaTanimlamaSil = true,
                    KasaTanimlama = true,
                    KasaTransferiGor = true,
                    KasaTransferiKaydet = true,
                    KasaTransferiSil = true,
                    KasaTransferi = true,
                    KasaRapor = true,
                    Kasa = true,
                    RandevuGor = true,
                    RandevuKaydet = true,
                    RandevuDuzenle = true,
                    RandevuSil = true,
                    Randevu = true,
                    ServisGor = true,
                    ServisKaydet = true,
                    ServisDuzenle = true,
                    ServisSil = true,
                    Servis = true,
                    StokHizmetKartiGor = true,
                    StokHizmetKartiKaydet = true,
                    StokHizmetKartiSil = true,
                    StokHizmetKarti = true,
                    StokRapor = true,
                    StokStokBirlestirme = true,
                    StokStokEtiketBasimi = true,
                    StokStokHareketiGor = true,
                    StokStokHareketiKaydet = true,
                    StokStokHareketiSil = true,
                    StokStokHareketi = true,
                    StokStokKartiGor = true,
                    StokStokKartiKaydet = true,
                    StokStokKartiSil = true,
                    StokStokKarti = true,
                    StokStokSayim = true,
                    StokStokFiyatListesi = true,
                    Stok = true,
                    HizliSatis = true,
                    Restaurant = true,
                    RestaurantIkramYapamasin = false,
                    RestaurantIndirimYapamasin = false,
                    RestaurantHesapKapatamasin = false,
                    RestaurantFiyatDegisikligiYapamasin = false,
                    RestaurantMiktarAzaltamasin = false,
                    RestaurantUrunIptalEdemesin = false,
                    RestaurantSatisIptalEdemesin = false,
                    RestaurantMasaAktaramasin = false,
                    RestaurantTumFisleriGoremesin = false,
                    RestaurantAyarlariGoremesin = false,
                    RestaurantGarsonEkraniKullan = false,
                    RestaurantMutfakYazdirilanUrunIptalEdilmesin = false,
                    YemekSepeti = true,
                    GetirYemek = true,
                    RestaurantGunSonuRaporunuGoremesin = false,
                    RestaurantNakitFisGoremesin = false,
                    RestaurantFiyatGormesin=false,
                    RestaurantIptalEdilenUrunGeriAlinamasin=false,
                    PDASadeceKendiMasalaraMudehaleEt=false,
                    Siparis = true,
                    SiparisGor = true,
                    SiparisKaydet = true,
                    SiparisSil = true,
                    SiparisDuzenle = true,
                    Doviz = true,
                    Terazi = true,
                    Plasiyer = true,
                    Talep = true,
                    TalepDuzenle = true,
                    Teklif = true,
                    TeklifDuzenle = true,
                    YazarKasa = true,
                    Uretim = true,
                    UretimReceteKaydi = true,
                    UretimSerbestUretimSonuKaydi = true,
                    AmbarGirisCikis = true,
                    Depo = true,
                    CariPersonelHareketleri = true,
                    HizliSatisRaporYetkisi = true,
                    HizliSatisIkramGormesin = true,
                    HizliSatisAyarlarYetkisi = true,
                    HizliSatisIslemlerYetkisi = true,
                    HizliSatisSatislarGormesin = true,
                    HizliSatisFiyatYetkisi = true,
                    HizliSatisIskontoYetkisi = true,
                    HizliSatisSonFaturayiGeriAl = true,
                    HizliSatisIptalYetkisi = true,
                    HizliSatisFiyatSecimiYetkisi = true,
                    HizliSatisMiktarYetkisi = true,
                    Taksit = true,
                    RenkBeden = true
                };
            }
            // The license step runs for admin as well, so a false license value still clears
            // admin's flags. The reader above is disposed by now, which lets
            // LisansYetkiIslemler.Getir reuse m_Sorgu.
            LisansYetki = new LisansYetki();
            LisansYetkiIslemler.Getir(LisansYetki, m_Sorgu, m_Sirket.KullaniciAdi);

            // Yetki.Lisans holds the same LisansYetki instance that this method keeps in the
            // LisansYetki field, so code holding Yetki, such as the calendar control, can read
            // license values through it.
            Yetki.Lisans = LisansYetki;

            // Every line in this pattern only ever clears a flag. Example: LisansYetki.Banka false
            // and BankaHareketiGor true gives false. With LisansYetki.Banka true, the flag keeps
            // its database or admin value. Kaydet and Sil flags are not in this list.
            if (!LisansYetki.Banka) Yetki.BankaHareketiGor = LisansYetki.Banka;
            if (!LisansYetki.Banka) Yetki.BankaHareketi = LisansYetki.Banka;
            if (!LisansYetki.Banka) Yetki.BankaTanimlamaGor = LisansYetki.Banka;
            if (!LisansYetki.Banka) Yetki.BankaTanimlama = LisansYetki.Banka;
            if (!LisansYetki.Banka) Yetki.BankaHavaleEftGor = LisansYetki.Banka;
            if (!LisansYetki.Banka) Yetki.BankaHavaleEft = LisansYetki.Banka;
            if (!LisansYetki.Banka) Yetki.BankaRapor = LisansYetki.Banka;
            if (!LisansYetki.Banka) Yetki.Banka = LisansYetki.Banka;

            // These lines clear the Cari section and Gor flags, along with CariVirman and
            // CariRapor, when LisansYetki.Cari is false.
            if (!LisansYetki.Cari) Yetki.CariHareketGor = LisansYetki.Cari;
            if (!LisansYetki.Cari) Yetki.CariHareket = LisansYetki.Cari;
            if (!LisansYetki.Cari) Yetki.CariKartGor = LisansYetki.Cari;
            if (!LisansYetki.Cari) Yetki.CariKart= LisansYetki.Cari;
            if (!LisansYetki.Cari) Yetki.CariVirman = LisansYetki.Cari;
            if (!LisansYetki.Cari) Yetki.CariRapor = LisansYetki.Cari;
            if (!LisansYetki.Cari) Yetki.Cari = LisansYetki.Cari;

            if (!LisansYetki.CekSenet) Yetki.CekSenet = LisansYetki.CekSenet;

            // Invoice-type flags follow LisansYetki.Fatura and waybill flags follow
            // LisansYetki.Irsaliye, so a user can keep waybill access with no invoice license, and
            // the reverse.
            if (!LisansYetki.Fatura) Yetki.AlisFaturasiGor = LisansYetki.Fatura;
            if (!LisansYetki.Fatura) Yetki.AlisFaturasi = LisansYetki.Fatura;
            if (!LisansYetki.Irsaliye) Yetki.AlisIrsaliyesiGor = LisansYetki.Irsaliye;
            if (!LisansYetki.Irsaliye) Yetki.AlisIrsaliyesi = LisansYetki.Irsaliye;
            if (!LisansYetki.Fatura) Yetki.MasrafFisiGor = LisansYetki.Fatura;
            if (!LisansYetki.Fatura) Yetki.MasrafFisi = LisansYetki.Fatura;
            if (!LisansYetki.Fatura) Yetki.FaturaRapor = LisansYetki.Fatura;
            if (!LisansYetki.Fatura) Yetki.SatisFaturasiGor = LisansYetki.Fatura;
            if (!LisansYetki.Fatura) Yetki.SatisFaturasi = LisansYetki.Fatura;
            if (!LisansYetki.Irsaliye) Yetki.SatisIrsaliyesiGor= LisansYetki.Irsaliye;
            if (!LisansYetki.Irsaliye) Yetki.SatisIrsaliyesi = LisansYetki.Irsaliye;
            if (!LisansYetki.Fatura) Yetki.Fatura = LisansYetki.Fatura;

            if (!LisansYetki.Kasa) Yetki.KasaHareketiGor = LisansYetki.Kasa;
            if (!LisansYetki.Kasa) Yetki.KasaHareketi = LisansYetki.Kasa;
            if (!LisansYetki.Kasa) Yetki.KasaTanimlamaGor = LisansYetki.Kasa;
            if (!LisansYetki.Kasa) Yetki.KasaTanimlama = LisansYetki.Kasa;
            if (!LisansYetki.Kasa) Yetki.KasaTransferiGor = LisansYetki.Kasa;
            if (!LisansYetki.Kasa) Yetki.KasaTransferi = LisansYetki.Kasa;
            if (!LisansYetki.Kasa) Yetki.KasaRapor= LisansYetki.Kasa;
            if (!LisansYetki.Kasa) Yetki.Kasa = LisansYetki.Kasa;

            if (!LisansYetki.Servis) Yetki.RandevuGor = LisansYetki.Servis;
            if (!LisansYetki.Servis) Yetki.Randevu = LisansYetki.Servis;
            if (!LisansYetki.Servis) Yetki.ServisGor = LisansYetki.Servis;
            if (!LisansYetki.Servis) Yetki.Servis = LisansYetki.Servis;

            // StokHizmetKarti flags follow LisansYetki.Hizmet. The Stok lines after them follow
            // LisansYetki.Stok.
            if (!LisansYetki.Hizmet) Yetki.StokHizmetKartiGor = LisansYetki.Hizmet;
            if (!LisansYetki.Hizmet) Yetki.StokHizmetKarti = LisansYetki.Hizmet;
            if (!LisansYetki.Stok) Yetki.StokRapor = LisansYetki.Stok;
            if (!LisansYetki.Stok) Yetki.StokStokBirlestirme = LisansYetki.Stok;
            if (!LisansYetki.Stok) Yetki.StokStokEtiketBasimi = LisansYetki.Stok;
            if (!LisansYetki.Stok) Yetki.StokStokHareketiGor = LisansYetki.Stok;
            if (!LisansYetki.Stok) Yetki.StokStokHareketi = LisansYetki.Stok;
            if (!LisansYetki.Stok) Yetki.StokStokKartiGor = LisansYetki.Stok;
            if (!LisansYetki.Stok) Yetki.StokStokKarti = LisansYetki.Stok;
            if (!LisansYetki.Stok) Yetki.StokStokFiyatListesi = LisansYetki.Stok;
            if (!LisansYetki.Stok) Yetki.Stok = LisansYetki.Stok;

            if (!LisansYetki.HizliSatis) Yetki.HizliSatis = LisansYetki.HizliSatis;

            if (!LisansYetki.Restaurant) Yetki.Restaurant = LisansYetki.Restaurant;

            if (!LisansYetki.Siparis) Yetki.Siparis = LisansYetki.Siparis;
            if (!LisansYetki.Siparis) Yetki.SiparisGor = LisansYetki.Siparis;
            if (!LisansYetki.Siparis) Yetki.SiparisKaydet = LisansYetki.Siparis;
            if (!LisansYetki.Siparis) Yetki.SiparisSil = LisansYetki.Siparis;

            if (!LisansYetki.Doviz) Yetki.Doviz = LisansYetki.Doviz;

            if (!LisansYetki.TalepTeklif) Yetki.Talep = LisansYetki.TalepTeklif;
            if (!LisansYetki.TalepTeklif) Yetki.Teklif = LisansYetki.TalepTeklif;

            if (!LisansYetki.YazarKasa) Yetki.YazarKasa = LisansYetki.YazarKasa;

            // Written as a block with literal false values. The effect is the same as the
            // single-line pattern, since the assigned value there is also false whenever the
            // condition holds.
            if (!LisansYetki.Uretim)
            {
                Yetki.Uretim = false;
                Yetki.UretimReceteKaydi = false;
                Yetki.UretimSerbestUretimSonuKaydi = false;
            }
            if (!LisansYetki.Depo) Yetki.Depo = LisansYetki.Depo;
            // This sets btnYemekSepeti from the license alone. The item is set again near the end
            // from Yetki.YemekSepeti after that flag has been cleared by the license, and that
            // later value is the one that remains.
            if (!LisansYetki.YemekSepeti)
            {
                btnYemekSepeti.Visibility = BarItemVisibility.Never;
            }
            else
            {

                btnYemekSepeti.Visibility = BarItemVisibility.Always;
            }
            // The flag works in reverse: true hides the item. When it is false this line does
            // nothing, and the item keeps whatever visibility it already had.
            if (Yetki.RestaurantGunSonuRaporunuGoremesin) barButtonItem53.Visibility = BarItemVisibility.Never;
            if (!LisansYetki.Taksit) Yetki.Taksit = LisansYetki.Taksit;
            if (!LisansYetki.RenkBeden) Yetki.RenkBeden = LisansYetki.RenkBeden;

            if (!LisansYetki.GetirYemek) Yetki.GetirYemek = LisansYetki.GetirYemek;
            // TrendyolYemek is cleared by its license here, but the btnTrendyolYemek item further
            // down reads LisansYetki.TrendyolYemek directly.
            if (!LisansYetki.TrendyolYemek) Yetki.TrendyolYemek = LisansYetki.TrendyolYemek;

            // Unlike the clearing lines above, these two copy the license value outright, so a
            // true license value also turns these flags on, whatever the database said.
            Yetki.RestaurantPDA = LisansYetki.RestaurantPDA;
            Yetki.EFatura = LisansYetki.EFatura;

            // The second assignment is the one that remains. Because CariKart was already cleared
            // when LisansYetki.Cari is false, the page ends up visible only when both the license
            // and the user flag are true. Example: license true, CariKart false gives hidden.
            Cari.Visible = LisansYetki.Cari;
            Cari.Visible = Yetki.CariKart;

            // Per-button values from the Gor and Rapor flags. They are set only when the section
            // flag is true.
            if (Yetki.CariKart)
            {
                btnHizliCariBul.Visibility = Yetki.CariKartGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnCariKart.Visibility = Yetki.CariKartGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnCariListesi.Visibility = Yetki.CariKartGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnCariHareketi.Visibility = Yetki.CariHareketGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnCariHareketListesi.Visibility = Yetki.CariHareketGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnCariRapor.Visibility = Yetki.CariRapor ? BarItemVisibility.Always : BarItemVisibility.Never;
            }

            // These license-based assignments run after the block above and replace its values for
            // the same six items. The end state of these buttons therefore follows
            // LisansYetki.Cari alone.
            btnHizliCariBul.Visibility = LisansYetki.Cari ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnCariKart.Visibility = LisansYetki.Cari ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnCariListesi.Visibility = LisansYetki.Cari ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnCariHareketi.Visibility = LisansYetki.Cari ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnCariHareketListesi.Visibility = LisansYetki.Cari ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnCariRapor.Visibility = LisansYetki.Cari ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Same pattern as Cari: Yetki.Stok, already cleared by the license, decides the page.
            Stok.Visible = LisansYetki.Stok;
            Stok.Visible = Yetki.Stok;

            if (Yetki.Stok)
            {
                btnHizliStokBul.Visibility = Yetki.StokStokKartiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnStokKaydi.Visibility = Yetki.StokStokKartiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnStokListesi.Visibility = Yetki.StokStokKartiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnStokListeFiyatlari.Visibility = Yetki.StokStokFiyatListesi ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnStokEtiketBesimi.Visibility = Yetki.StokStokEtiketBasimi ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnBirimBarkodEtiket.Visibility = Yetki.StokStokEtiketBasimi ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnStokHareketleri.Visibility = Yetki.StokStokHareketiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnStokHareketListesi.Visibility = Yetki.StokStokHareketiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnStokBirlestirme.Visibility = Yetki.StokStokBirlestirme ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnStokSayim.Visibility = Yetki.StokStokSayim ? BarItemVisibility.Always : BarItemVisibility.Never;
                // Hizmet.Visible is set again below from LisansYetki.Hizmet, and that later value
                // remains.
                Hizmet.Visible = Yetki.StokHizmetKartiGor;
                btnStokRapor.Visibility = Yetki.StokRapor ? BarItemVisibility.Always : BarItemVisibility.Never;
            }

            // These assignments replace the per-button values above. Stock items follow
            // LisansYetki.Stok, the two label items follow LisansYetki.Etiket, and both count
            // items follow LisansYetki.Sayim. btnHizmetKaydi and the Hizmet page follow
            // LisansYetki.Hizmet.
            btnHizliStokBul.Visibility = LisansYetki.Stok ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStokKaydi.Visibility = LisansYetki.Stok ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStokListesi.Visibility = LisansYetki.Stok ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStokListeFiyatlari.Visibility = LisansYetki.Stok ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStokEtiketBesimi.Visibility = LisansYetki.Etiket ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnBirimBarkodEtiket.Visibility = LisansYetki.Etiket ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStokHareketleri.Visibility = LisansYetki.Stok ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStokHareketListesi.Visibility = LisansYetki.Stok ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStokBirlestirme.Visibility = LisansYetki.Stok ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnStokSayim.Visibility = LisansYetki.Sayim ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnTopluStokSayim.Visibility = LisansYetki.Sayim ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnHizmetKaydi.Visibility = LisansYetki.Hizmet ? BarItemVisibility.Always : BarItemVisibility.Never;
            Hizmet.Visible = LisansYetki.Hizmet;
            btnStokRapor.Visibility = LisansYetki.Stok ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The Kasa page ends up following Yetki.Kasa, which is false whenever LisansYetki.Kasa
            // is false.
            Kasa.Visible = LisansYetki.Kasa;
            Kasa.Visible = Yetki.Kasa;

            if (Yetki.Kasa)
            {
                btnKasaHareketi.Visibility = Yetki.KasaHareketiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnKasaHareketListesi.Visibility = Yetki.KasaHareketiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnKasaRapor.Visibility = Yetki.KasaRapor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnKasaTanimlama.Visibility = Yetki.KasaTanimlamaGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnKasaTransferi.Visibility = Yetki.KasaTransferiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
            }

            // These replace the per-button Kasa values set inside the block above, so the Kasa
            // buttons end up following LisansYetki.Kasa only.
            btnKasaHareketi.Visibility = LisansYetki.Kasa ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnKasaHareketListesi.Visibility = LisansYetki.Kasa ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnKasaRapor.Visibility = LisansYetki.Kasa ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnKasaTanimlama.Visibility = LisansYetki.Kasa ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnKasaTransferi.Visibility = LisansYetki.Kasa ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The CekSenet page follows Yetki.CekSenet, while its two buttons follow
            // LisansYetki.CekSenet.
            CekSenet.Visible = LisansYetki.CekSenet;
            CekSenet.Visible = Yetki.CekSenet;
            btnCekSenetListesi.Visibility = LisansYetki.CekSenet ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnCekSenet.Visibility = LisansYetki.CekSenet ? BarItemVisibility.Always : BarItemVisibility.Never;

            Doviz.Visible = LisansYetki.Doviz;
            Doviz.Visible = Yetki.Doviz;

            // This changes the shared Parametreler.DovizKullan, so any code that reads it later
            // also sees false. The page's visibility that remains is the DovizKullan value.
            // Example: Yetki.Doviz true and DovizKullan false gives a hidden page; Yetki.Doviz
            // false always gives a hidden page.
            if (!Yetki.Doviz) Parametreler.DovizKullan = false;
            Doviz.Visible = Parametreler.DovizKullan;

            // The Fatura page ends up following Yetki.Fatura, after the license has cleared it.
            Fatura.Visible = LisansYetki.Fatura;
            Fatura.Visible = Yetki.Fatura;

            if (Yetki.Fatura)
            {
                btnSatisFaturasi.Visibility = Yetki.SatisFaturasiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnAlisFaturasi.Visibility = Yetki.AlisFaturasiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                // The list button is shown when the user may see either sales or purchase
                // invoices.
                btnFaturaListesi.Visibility = Yetki.SatisFaturasiGor || Yetki.AlisFaturasiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnMasrafFisi.Visibility = Yetki.MasrafFisiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnMasrafFisListesi.Visibility = Yetki.MasrafFisiGor ? BarItemVisibility.Always : BarItemVisibility.Never;

                btnFaturaRapor.Visibility = Yetki.FaturaRapor ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            // This block runs only on Yetki.SatisIrsaliyesi. ribbonPage2 and ribbonPageGroup43 are
            // shown when either waybill Gor flag is true, and are left unchanged when the block is
            // skipped.
            if (Yetki.SatisIrsaliyesi)
            {
                ribbonPage2.Visible = Yetki.SatisIrsaliyesiGor || Yetki.AlisIrsaliyesiGor;
                btnSatisIrsaliyesi.Visibility = Yetki.SatisIrsaliyesiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnAlisIrsaliyeleri.Visibility = Yetki.AlisIrsaliyesiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnIrsalıyeListesi.Visibility = Yetki.SatisIrsaliyesiGor || Yetki.AlisIrsaliyesiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                ribbonPageGroup43.Visible = Yetki.SatisIrsaliyesiGor || Yetki.AlisIrsaliyesiGor;
            }

            // These license-based values replace those from the Fatura block for the same items.
            // btnFaturaListesi uses LisansYetki.Fatura || Yetki.AlisFaturasiGor, but
            // AlisFaturasiGor is already false when the license is false, so the result follows
            // LisansYetki.Fatura: false gives false || false, which is Never.
            btnSatisFaturasi.Visibility = LisansYetki.Fatura ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnAlisFaturasi.Visibility = LisansYetki.Fatura ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnFaturaListesi.Visibility = LisansYetki.Fatura || Yetki.AlisFaturasiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnSatisIssaliyesi.Visibility = LisansYetki.Irsaliye ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnAlisIrsaliyeleri.Visibility = LisansYetki.Irsaliye ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Works the same way as the invoice list: AlisIrsaliyesiGor was cleared when
            // LisansYetki.Irsaliye is false, so the result follows the Irsaliye license.
            btnIrsaliteListesi.Visibility = LisansYetki.Irsaliye || Yetki.AlisIrsaliyesiGor ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The masraf buttons follow LisansYetki.Hizmet, although the MasrafFisi flags were
            // cleared by LisansYetki.Fatura.
            btnMasrafFisi.Visibility = LisansYetki.Hizmet ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnMasrafFisListesi.Visibility = LisansYetki.Hizmet ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The Servis page follows Yetki.Servis, and its four buttons follow
            // LisansYetki.Servis.
            Servis.Visible = LisansYetki.Servis;
            Servis.Visible = Yetki.Servis;

            btnServisKaydi1.Visibility = LisansYetki.Servis ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnServisListesi.Visibility = LisansYetki.Servis ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRandevuKaydi.Visibility = LisansYetki.Servis ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRandevuListesi.Visibility = LisansYetki.Servis ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The Banka page follows Yetki.Banka, and its four buttons follow LisansYetki.Banka.
            Banka.Visible = LisansYetki.Banka;
            Banka.Visible = Yetki.Banka;

            btnBankaTanimlama.Visibility = LisansYetki.Banka ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnBankaListesi.Visibility = LisansYetki.Banka ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnBankaHareketi.Visibility = LisansYetki.Banka ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnBankaHavaleEftIslemleri.Visibility = LisansYetki.Banka ? BarItemVisibility.Always : BarItemVisibility.Never;

            // In each pair the second assignment remains, so these two pages follow the user
            // flags, which are already false when the license is off.
            HizliSatis.Visible = LisansYetki.HizliSatis;
            HizliSatis.Visible = Yetki.HizliSatis;

            Restaurant.Visible = LisansYetki.Restaurant;
            Restaurant.Visible = Yetki.Restaurant;

            // HizliSatisRapor is decided by the user flag alone. That flag is not cleared by any
            // license value in this method.
            HizliSatisRapor.Visibility = Yetki.HizliSatisRaporYetkisi ? BarItemVisibility.Always : BarItemVisibility.Never;
            // As with the pages, the second assignment for btnRestaurant and for btnHizliSatis is
            // the one that remains.
            btnRestaurant.Visibility = LisansYetki.Restaurant ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRestaurant.Visibility = Yetki.Restaurant ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnHizliSatis.Visibility = LisansYetki.HizliSatis ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnHizliSatis.Visibility = Yetki.HizliSatis ? BarItemVisibility.Always : BarItemVisibility.Never;
            // btnGetirYemek reads the flag after it has been cleared by LisansYetki.GetirYemek.
            btnGetirYemek.Visibility = Yetki.GetirYemek ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnTrendyolYemek.Visibility = LisansYetki.TrendyolYemek ? BarItemVisibility.Always : BarItemVisibility.Never;
            
            // Taksit and RenkBeden were cleared by their license values above, so both pages are
            // hidden when either the license or the user flag is false.
            Taksit.Visible = Yetki.Taksit;

            RenkBeden.Visible = Yetki.RenkBeden;

            Siparis.Visible = LisansYetki.Siparis;
            Siparis.Visible = Yetki.Siparis;

            // The Uretim page follows Yetki.Uretim, which was forced false along with its two
            // sub-flags when LisansYetki.Uretim is false.
            Uretim.Visible = LisansYetki.Uretim;
            Uretim.Visible = Yetki.Uretim;

            // The two production buttons are set only when the section flag is true. Otherwise
            // they keep their existing visibility.
            if (Yetki.Uretim)
            {
                btnReceteKaydi.Visibility = Yetki.UretimReceteKaydi ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnSerbestUretimSonuKaydi.Visibility = Yetki.UretimSerbestUretimSonuKaydi ? BarItemVisibility.Always : BarItemVisibility.Never;
            }

            // All three order buttons share SiparisGor and are set only when Yetki.Siparis is
            // true.
            if (Yetki.Siparis)
            {
                btnMusteriSiparisi.Visibility = Yetki.SiparisGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnSaticiSiparisi.Visibility = Yetki.SiparisGor ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnSiparisListesi.Visibility = Yetki.SiparisGor ? BarItemVisibility.Always : BarItemVisibility.Never;
            }

            // The TalepTeklif page is made visible here but never hidden. Inside this block
            // Yetki.Talep is true, so btnTalep is always set to Always. A user with Teklif but not
            // Talep skips the block entirely.
            if (Yetki.Talep)
            {
                TalepTeklif.Visible = true;
                btnTeklif.Visibility = Yetki.Teklif ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnTalep.Visibility = Yetki.Talep ? BarItemVisibility.Always : BarItemVisibility.Never;
            }


            // The settings buttons are only ever hidden by these checks. A true flag leaves them
            // as they were.
            if (!Yetki.AyarlarAktarimlar) btnAktarimlar.Visibility = BarItemVisibility.Never;

            if (!Yetki.AyarlarGenelAyarlar)
            {
                btnGenelAyarlar.Visibility = BarItemVisibility.Never;
                btnOzelAyarlar.Visibility = BarItemVisibility.Never;
            }

            if (!Yetki.AyarlarOzelAlan) btnOzelAlan.Visibility = BarItemVisibility.Never;

            // This is the final license check for YemekSepeti, and it replaces the btnYemekSepeti
            // value set earlier from the license alone.
            if (!LisansYetki.YemekSepeti) Yetki.YemekSepeti = false;
            
            if (!Yetki.YemekSepeti)
            {
                btnYemekSepeti.Visibility = BarItemVisibility.Never;
            }
            else
            {

                btnYemekSepeti.Visibility = BarItemVisibility.Always;
            }
            // Hidden first, then shown only when the license allows YazarKasa and the user has
            // YazarKasa or Terazi. Example: license true, YazarKasa false, Terazi true gives
            // visible. License false gives hidden regardless of either flag.
            YkTerazi.Visible = false;
            if (LisansYetki.YazarKasa)
            {
                if (Yetki.YazarKasa || Yetki.Terazi)
                {
                    YkTerazi.Visible = true;
                }
            }
            // Works the same way as Doviz. The shared Parametreler.DepoKullan is forced false when
            // Yetki.Depo is false, and the page's visibility that remains is the value of
            // DepoKullan.
            Depo.Visible = LisansYetki.Depo;
            Depo.Visible = Yetki.Depo;

            if (!Yetki.Depo) Parametreler.DepoKullan = false;
            Depo.Visible = Parametreler.DepoKullan;

            // A new home page is built on every call. Its two tiles follow the restaurant and
            // quick-sale flags as they stand after the license step.
            MainTabPage Page = new MainTabPage();
            Page.Name  = "Ana Sayfa";
            Page.tileItem5.Visible = Yetki.Restaurant;
            Page.tileItem6.Visible = Yetki.HizliSatis;
            // The sense is reversed: the custom report tile and ribbonPageGroup28 are shown when
            // AyarlarOzelRaporlar is false. Admin has false, so both are shown for admin.
            Page.Tl_OzelRapor.Visible = !Yetki.AyarlarOzelRaporlar;
            ribbonPageGroup28.Visible = !Yetki.AyarlarOzelRaporlar;
            WindowManager.Context.Show(Page);

            // The calendar receives the shared command, the connection, m_Sirket and the final
            // Yetki. It must be created after the license step so it gets the cleared flags.
            UC_Calendar uc_takvim = new UC_Calendar(m_Sorgu, Baglanti, m_Sirket, Yetki);
            uc_takvim.Dock = DockStyle.Fill;

            // The panel is emptied before the calendar is added, so uc_takvim is its only child
            // and fills it through DockStyle.Fill.
            Page.pnlTakvim.Controls.Clear();
            Page.pnlTakvim.Controls.Add(uc_takvim);
        }
    }
}
