/*
 * Builds the permission set the restaurant form works with, and adds a lock-screen handler and a
 * helper that lists adisyon lines for payment. YetkiGetir starts yetki from a restrictive default,
 * runs p_YetkiGetir on the shared Sorgu command, and copies each Modul/Yetki row onto the matching
 * property. If the user name is exactly "admin", the whole object is replaced by a full grant.
 * Then LisansYetkiIslemler.Getir fills yetki.Lisans through the same command, and the flags of
 * every unlicensed module are cleared. ParametreleriOku runs only after that, so the order is
 * rows, admin override, license limits, parameters. KalemleriGetirOdemeAl works on
 * dsAdisyonKalemler alone.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CalraBex;
using BRIRODOR;
using MelraDor;
using MineTra;
using MineTra.Genel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni {
    public partial class FrmRestaurant : Form, IIncenico {
        #region Constractor


        /// <summary>
        /// Yetki Atamaları getiriliyor.
        /// </summary>
        private void YetkiGetir() {
            // The restaurant "...masin" flags mean "is not allowed to", so true is the restrictive
            // value. They start restrictive here and a user with no row for one of them stays
            // restricted. Every flag not listed keeps the C# default of false. For the "...masin"
            // flags that means allowed; for the plain module flags it means denied.
            // RestaurantMiktarAzaltamasin and RestaurantFiyatGormesin start false, so they are
            // allowed unless a row sets them.
            yetki = new Yetki {
                RestaurantFiyatDegisikligiYapamasin = true, RestaurantHesapKapatamasin = true, RestaurantIkramYapamasin = true,
                RestaurantIndirimYapamasin = true, RestaurantMasaAktaramasin = true, RestaurantMiktarAzaltamasin = false, RestaurantSatisIptalEdemesin = true,
                RestaurantUrunIptalEdemesin = true, RestaurantTumFisleriGoremesin = true, RestaurantAyarlariGoremesin = true,
                RestaurantMutfakYazdirilanUrunIptalEdilmesin = true, RestaurantNakitFisGoremesin = true, RestaurantFiyatGormesin = false
            };
            // Sorgu is a shared command that is reused elsewhere, and later in this method by
            // LisansYetkiIslemler.Getir. Clearing it drops parameters left over from the previous
            // call. Without this, AddWithValue would add a second @Kullanici and the procedure
            // call would fail or bind the wrong values.
            Sorgu.Parameters.Clear();
            // Stored procedure mode lets the two named parameters below bind to the arguments of
            // p_YetkiGetir by name. It is set on every call because Sorgu is a shared command, and
            // its type and text may still hold whatever its last use left there.
            Sorgu.CommandType = CommandType.StoredProcedure;
            // The result set must carry columns named exactly Modul and Yetki. Asking the reader
            // for a column name it does not have throws IndexOutOfRangeException on the first row,
            // before any flag is applied.
            Sorgu.CommandText = "p_YetkiGetir";
            // The user name is taken from _Sirket at the moment YetkiGetir runs, so calling it
            // again after a user change rebuilds yetki for the new user. The same name is later
            // compared with "admin" and passed to the license lookup, so all three steps see one
            // user.
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
            // If KullaniciAdi or SirketKodu is null rather than DBNull.Value, SqlClient treats
            // that parameter as not supplied, and the call fails unless the procedure declares a
            // default for it.
            Sorgu.Parameters.AddWithValue("@Sirket", _Sirket.SirketKodu);
            // The reader must be disposed before Sorgu is handed to the license lookup below. A
            // connection without multiple active result sets accepts only one open reader at a
            // time.
            using (SqlDataReader drm = Sorgu.ExecuteReader()) {
                // An empty result leaves yetki exactly as the initializer above built it. A user
                // with no rows at all is then restricted on every restaurant action listed there
                // and denied every module flag, until the admin block or the license pass changes
                // that.
                while (drm.Read()) {
                    // Each row names one module and carries its flag in the "Yetki" column. The
                    // match is exact and case-sensitive. A module name with no case here is
                    // ignored silently. If the procedure returns the same module twice, the last
                    // row wins. Convert.ToBoolean throws on a DBNull "Yetki", treats any nonzero
                    // number as true, and parses the strings "True" and "False".
                    switch (Convert.ToString(drm["Modul"])) {

                        #region Ayarlar Modülü

                        // The four Ayarlar rows are independent of one another. A true Ayarlar row
                        // does not switch on AyarlarAktarimlar, AyarlarGenelAyarlar or
                        // AyarlarOzelAlan; each needs its own row.
                        case "AyarlarAktarimlar":
                            // If Convert.ToBoolean throws on this or any later row, the method
                            // exits at once. The using block disposes the reader, and yetki keeps
                            // the rows applied so far on top of the restrictive start. The admin
                            // block, the license pass and ParametreleriOku never run.
                            yetki.AyarlarAktarimlar = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "AyarlarGenelAyarlar":
                            yetki.AyarlarGenelAyarlar = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "AyarlarOzelAlan":
                            yetki.AyarlarOzelAlan = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        // No license flag is checked for any Ayarlar flag below, so only the
                        // database row or the admin block decides them.
                        case "Ayarlar":
                            yetki.Ayarlar = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Banka

                        #region Banka Hareketi

                        // Each Banka screen comes as a Gor, a Kaydet and a Sil row plus a bare
                        // flag such as BankaHareketi. None implies another here: a user granted
                        // BankaHareketi alone still has BankaHareketiGor, BankaHareketiKaydet and
                        // BankaHareketiSil false.
                        case "BankaHareketiGor":
                            yetki.BankaHareketiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "BankaHareketiKaydet":
                            yetki.BankaHareketiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "BankaHareketiSil":
                            yetki.BankaHareketiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "BankaHareketi":
                            yetki.BankaHareketi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Banka Tanımlama

                        case "BankaTanimlamaGor":
                            yetki.BankaTanimlamaGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "BankaTanimlamaKaydet":
                            yetki.BankaTanimlamaKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "BankaTanimlamaSil":
                            yetki.BankaTanimlamaSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "BankaTanimlama":
                            yetki.BankaTanimlama = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Banka Havale/EFT

                        case "BankaHavaleEftGor":
                            yetki.BankaHavaleEftGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "BankaHavaleEftKaydet":
                            yetki.BankaHavaleEftKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "BankaHavaleEftSil":
                            yetki.BankaHavaleEftSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "BankaHavaleEft":
                            yetki.BankaHavaleEft = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        // BankaRapor and the module flag Banka both fall to Lisans.Banka below,
                        // together with every Banka Gor flag and bare screen flag. So without a
                        // Banka license, a report right granted here does not survive.
                        case "BankaRapor":
                            yetki.BankaRapor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "Banka":
                            yetki.Banka = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Cari

                        #region Cari Hareket

                        // A C# switch allows each case label only once, so each module name string
                        // maps to exactly one property. Two database names for the same right
                        // would each need their own case.
                        case "CariHareketGor":
                            yetki.CariHareketGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "CariHareketKaydet":
                            yetki.CariHareketKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "CariHareketSil":
                            yetki.CariHareketSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "CariHareket":
                            yetki.CariHareket = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Cari Kart

                        case "CariKartGor":
                            yetki.CariKartGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "CariKartKaydet":
                            yetki.CariKartKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "CariKartSil":
                            yetki.CariKartSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "CariKart":
                            yetki.CariKart = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        // CariVirman has no Gor, Kaydet or Sil split, so one row controls it. It
                        // falls to Lisans.Cari below like the other Cari flags.
                        case "CariVirman":
                            yetki.CariVirman = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "CariRapor":
                            yetki.CariRapor = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "CariPersonelHareketleri":
                            yetki.CariPersonelHareketleri = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "Cari":
                            yetki.Cari = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Çek Senet

                        // Çek senet is a single flag, so one row controls the whole module. It is
                        // cleared later only when Lisans.CekSenet is false.
                        case "CekSenet":
                            yetki.CekSenet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Fatura Modülü

                        #region Alış Faturası

                        case "AlisFaturasiGor":
                            yetki.AlisFaturasiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "AlisFaturasiKaydet":
                            yetki.AlisFaturasiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "AlisFaturasiSil":
                            yetki.AlisFaturasiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "AlisFaturasi":
                            yetki.AlisFaturasi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Alış İrsaliyesi

                        case "AlisIrsaliyesiGor":
                            yetki.AlisIrsaliyesiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "AlisIrsaliyesiKaydet":
                            yetki.AlisIrsaliyesiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "AlisIrsaliyesiSil":
                            yetki.AlisIrsaliyesiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "AlisIrsaliyesi":
                            yetki.AlisIrsaliyesi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Masraf Fişi

                        case "MasrafFisiGor":
                            yetki.MasrafFisiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "MasrafFisiKaydet":
                            yetki.MasrafFisiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "MasrafFisiSil":
                            yetki.MasrafFisiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "MasrafFisi":
                            yetki.MasrafFisi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        // FaturaRapor is a single row with no Gor, Kaydet or Sil split.
                        case "FaturaRapor":
                            yetki.FaturaRapor = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        #region Satış Faturası

                        case "SatisFaturasiGor":
                            yetki.SatisFaturasiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "SatisFaturasiKaydet":
                            yetki.SatisFaturasiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "SatisFaturasiSil":
                            yetki.SatisFaturasiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "SatisFaturasi":
                            yetki.SatisFaturasi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Satış İrsaliyesi

                        case "SatisIrsaliyesiGor":
                            yetki.SatisIrsaliyesiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "SatisIrsaliyesiKaydet":
                            yetki.SatisIrsaliyesiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "SatisIrsaliyesiSil":
                            yetki.SatisIrsaliyesiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "SatisIrsaliyesi":
                            yetki.SatisIrsaliyesi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        // Fatura is the module flag. Granting it does not grant any of the Alış,
                        // Satış or Masraf sub-rights above, and each of those needs its own row.
                        case "Fatura":
                            yetki.Fatura = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Kasa Modülü

                        #region Kasa Hareketi

                        case "KasaHareketiGor":
                            yetki.KasaHareketiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "KasaHareketiKaydet":
                            yetki.KasaHareketiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "KasaHareketiSil":
                            yetki.KasaHareketiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "KasaHareketi":
                            yetki.KasaHareketi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Kasa Tanımlama

                        case "KasaTanimlamaGor":
                            yetki.KasaTanimlamaGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "KasaTanimlamaKaydet":
                            yetki.KasaTanimlamaKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "KasaTanimlamaSil":
                            yetki.KasaTanimlamaSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "KasaTanimlama":
                            yetki.KasaTanimlama = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Kasa Transferi

                        case "KasaTransferiGor":
                            yetki.KasaTransferiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        // Suppose a row sets KasaTransferiKaydet true while Lisans.Kasa is false.
                        // The license pass then leaves KasaTransferiKaydet true but clears
                        // KasaTransferiGor and KasaTransferi.
                        case "KasaTransferiKaydet":
                            yetki.KasaTransferiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "KasaTransferiSil":
                            yetki.KasaTransferiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "KasaTransferi":
                            yetki.KasaTransferi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        case "KasaRapor":
                            yetki.KasaRapor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "Kasa":
                            yetki.Kasa = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Servis Modülü

                        #region Servis Randevu

                        // The module names carry a Servis prefix but the properties drop it, so
                        // ServisRandevuGor lands in RandevuGor, and the same holds for Kaydet, Sil
                        // and the bare flag. A row named plainly RandevuGor matches no case here
                        // and changes nothing.
                        case "ServisRandevuGor":
                            yetki.RandevuGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "ServisRandevuKaydet":
                            yetki.RandevuKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "ServisRandevuSil":
                            yetki.RandevuSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "ServisRandevu":
                            yetki.Randevu = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        // The plain Servis rows fill ServisGor, ServisKaydet, ServisSil and
                        // Servis. Their only link to the randevu flags above is the shared
                        // Lisans.Servis check below.
                        case "ServisGor":
                            yetki.ServisGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "ServisKaydet":
                            yetki.ServisKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "ServisSil":
                            yetki.ServisSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "Servis":
                            yetki.Servis = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Stok Modülü

                        #region Stok Hizmet Kartı
                        case "StokHizmetKartiGor":
                            yetki.StokHizmetKartiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "StokHizmetKartiKaydet":
                            yetki.StokHizmetKartiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "StokHizmetKartiSil":
                            yetki.StokHizmetKartiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "StokHizmetKarti":
                            yetki.StokHizmetKarti = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        // StokRapor, like BankaRapor, CariRapor and KasaRapor, is a single report
                        // flag with no Gor split, and it falls to its module's license below.
                        case "StokRapor":
                            yetki.StokRapor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        // StokStokBirlestirme, StokStokEtiketBasimi, StokStokSayim and
                        // StokStokFiyatListesi are single flags with no Kaydet or Sil companions.
                        // All four are cleared when Lisans.Stok is false.
                        case "StokStokBirlestirme":
                            yetki.StokStokBirlestirme = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "StokStokEtiketBasimi":
                            yetki.StokStokEtiketBasimi = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        #region Stok Hareketi
                        case "StokStokHareketiGor":
                            yetki.StokStokHareketiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "StokStokHareketiKaydet":
                            yetki.StokStokHareketiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "StokStokHareketiSil":
                            yetki.StokStokHareketiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "StokStokHareketi":
                            yetki.StokStokHareketi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Stok Kartı
                        // Both the Stok kartı module names and the properties carry the doubled
                        // Stok prefix, so each string matches its property name exactly.
                        case "StokStokKartiGor":
                            yetki.StokStokKartiGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "StokStokKartiKaydet":
                            yetki.StokStokKartiKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "StokStokKartiSil":
                            yetki.StokStokKartiSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "StokStokKarti":
                            yetki.StokStokKarti = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        #endregion

                        case "StokStokSayim":
                            yetki.StokStokSayim = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "StokStokFiyatListesi":
                            yetki.StokStokFiyatListesi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "Stok":
                            yetki.Stok = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Hızlı Satış
                        // HizliSatis, HizliSatisSatislar and HizliSatisRapor are three separate
                        // rows. Granting the module flag does not grant the sales list or the
                        // report.
                        case "HizliSatis":
                            yetki.HizliSatis = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "HizliSatisSatislar":
                            yetki.HizliSatisSatislar = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        // The module name is HizliSatisRapor but the property is
                        // HizliSatisRaporYetkisi. Renaming either side without the other breaks
                        // the match with no error.
                        case "HizliSatisRapor":
                            yetki.HizliSatisRaporYetkisi = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        #endregion

                        #region Restaurant

                        #region Restaurant Modülü

                        case "Restaurant":
                            yetki.Restaurant = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        // Here a true value from the database denies ikram. This is the reverse of
                        // the module flags above, where true grants access.
                        case "RestaurantIkramYapamasin":
                            yetki.RestaurantIkramYapamasin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        // Suppose a user's only restaurant rows are RestaurantIndirimYapamasin
                        // false and RestaurantHesapKapatamasin false. With the restrictive start,
                        // that user may discount and close bills but still cannot give ikram,
                        // change prices, cancel items or sales, or move tables.
                        case "RestaurantIndirimYapamasin":
                            yetki.RestaurantIndirimYapamasin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "RestaurantHesapKapatamasin":
                            yetki.RestaurantHesapKapatamasin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "RestaurantFiyatDegisikligiYapamasin":
                            yetki.RestaurantFiyatDegisikligiYapamasin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        // This restriction is one that a row can add rather than lift. A row with
                        // a true Yetki takes quantity reduction away, and a missing row leaves it
                        // allowed.
                        case "RestaurantMiktarAzaltamasin":
                            yetki.RestaurantMiktarAzaltamasin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "RestaurantUrunIptalEdemesin":
                            yetki.RestaurantUrunIptalEdemesin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "RestaurantSatisIptalEdemesin":
                            yetki.RestaurantSatisIptalEdemesin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "RestaurantMasaAktaramasin":
                            yetki.RestaurantMasaAktaramasin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "RestaurantTumFisleriGoremesin":
                            yetki.RestaurantTumFisleriGoremesin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "RestaurantAyarlariGoremesin":
                            yetki.RestaurantAyarlariGoremesin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        // Unlike its neighbours, this name has no "...masin" ending, so true turns
                        // something on rather than off. It is absent from the restrictive
                        // initializer, so without a row it stays false.
                        case "RestaurantGarsonEkraniKullan":
                            yetki.RestaurantGarsonEkraniKullan = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        case "RestaurantMutfakYazdirilanUrunIptalEdilmesin":
                            yetki.RestaurantMutfakYazdirilanUrunIptalEdilmesin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        // YemekSepeti is a grant flag, where true allows, even though it sits
                        // among the restriction flags. It starts false, admin gets true, and no
                        // license check touches it below.
                        case "YemekSepeti":
                            yetki.YemekSepeti = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        // Of the "...Goremesin" flags this is the only one the initializer does
                        // not start at true. So without a row the gün sonu report is not
                        // restricted.
                        case "RestaurantGunSonuRaporunuGoremesin":
                            yetki.RestaurantGunSonuRaporunuGoremesin = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        // This flag starts true in the initializer, so a user needs a row with a
                        // false Yetki to see nakit fişler.
                        case "RestaurantNakitFisGoremesin":
                            yetki.RestaurantNakitFisGoremesin = Convert.ToBoolean(drm["Yetki"]);
                            break;


                        // This flag starts false, so prices are not hidden unless a row sets it
                        // true. The admin block also sets it false explicitly.
                        case "RestaurantFiyatGormesin":
                            yetki.RestaurantFiyatGormesin = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        // This is a separate flag from RestaurantMiktarAzaltamasin and is read
                        // from its own module name. Setting one does not change the other.
                        case "ResUrunMiktariAzaltilmasin":
                            yetki.ResUrunMiktariAzaltilmasin = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Sipariş

                        case "Siparis":
                            yetki.Siparis = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "SiparisGor":
                            yetki.SiparisGor = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "SiparisKaydet":
                            yetki.SiparisKaydet = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "SiparisSil":
                            yetki.SiparisSil = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        case "Doviz":
                            yetki.Doviz = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        // Terazi and Plasiyer have no license check below, so only the database
                        // row or the admin block decides them.
                        case "Terazi":
                            yetki.Terazi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "Plasiyer":
                            yetki.Plasiyer = Convert.ToBoolean(drm["Yetki"]);
                            break;

                        #region Talep/Teklif
                        // Talep and Teklif are independent rows with no Gor, Kaydet or Sil split.
                        case "Talep":
                            yetki.Talep = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "Teklif":
                            yetki.Teklif = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Yazar Kasa
                        // YazarKasa is a single flag. It is cleared below only when
                        // Lisans.YazarKasa is false.
                        case "YazarKasa":
                            yetki.YazarKasa = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Uretim
                        // The three production rows are independent here, so UretimReceteKaydi can
                        // be true while Uretim is false. Only the license pass treats them as one
                        // group.
                        case "Uretim":
                            yetki.Uretim = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "UretimReceteKaydi":
                            yetki.UretimReceteKaydi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        case "UretimSerbestUretimSonuKaydi":
                            yetki.UretimSerbestUretimSonuKaydi = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Ambar

                        // No license flag governs AmbarGirisCikis below, so it keeps whatever the
                        // row or the admin block set.
                        case "AmbarGirisCikis":
                            yetki.AmbarGirisCikis = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion

                        #region Restaurant

                        // This flag is set only from the database row or left at its default of
                        // false. Neither the admin block nor the license step below touches it.
                        case "RestaurantCariTahsilatYapamasin":
                            yetki.RestaurantCariTahsilatYapamasin = Convert.ToBoolean(drm["Yetki"]);
                            break;
                        #endregion


                        // Depo is cleared later when Lisans.Depo is false.
                        case "Depo":
                            yetki.Depo = Convert.ToBoolean(drm["Yetki"]);
                            break;
                    }
                }
            }

            #region Admin Hatti
            // The comparison is exact and case-sensitive, so "Admin" gets only its database rows.
            // This replaces the whole object, so every row read above is discarded for the admin
            // user. Any flag not named in this initializer falls back to false. That includes
            // RestaurantNakitFisGoremesin, RestaurantGunSonuRaporunuGoremesin,
            // ResUrunMiktariAzaltilmasin and RestaurantCariTahsilatYapamasin. Because these are
            // "...masin" flags, false leaves the admin unrestricted on them.
            // RestaurantGarsonEkraniKullan is also false here.
            if (_Sirket.KullaniciAdi == "admin") {
                // With Lisans.Kasa false, for example, the admin ends with Kasa and
                // KasaHareketiGor false but KasaHareketiKaydet still true. Any flag added to Yetki
                // must also be added to this initializer, or the admin gets false for it, and for
                // a grant flag false means denied.
                yetki = new Yetki {
                    AyarlarAktarimlar = true,
                    AyarlarGenelAyarlar = true,
                    AyarlarOzelAlan = true,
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
                    AlisFaturasiSil = true,
                    AlisFaturasi = true,
                    AlisIrsaliyesiGor = true,
                    AlisIrsaliyesiKaydet = true,
                    AlisIrsaliyesiSil = true,
                    AlisIrsaliyesi = true,
                    MasrafFisiGor = true,
                    MasrafFisiKaydet = true,
                    MasrafFisiSil = true,
                    MasrafFisi = true,
                    FaturaRapor = true,
                    SatisFaturasiGor = true,
                    SatisFaturasiKaydet = true,
                    SatisFaturasiSil = true,
                    SatisFaturasi = true,
                    SatisIrsaliyesiGor = true,
                    SatisIrsaliyesiKaydet = true,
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
                    RandevuSil = true,
                    Randevu = true,
                    ServisGor = true,
                    ServisKaydet = true,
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
                    RestaurantFiyatGormesin = false,
                    Siparis = true,
                    SiparisGor = true,
                    SiparisKaydet = true,
                    SiparisSil = true,
                    Doviz = true,
                    Terazi = true,
                    Plasiyer = true,
                    Talep = true,
                    Teklif = true,
                    YazarKasa = true,
                    Uretim = true,
                    UretimReceteKaydi = true,
                    UretimSerbestUretimSonuKaydi = true,
                    AmbarGirisCikis = true,
                    Depo = true,
                    CariPersonelHareketleri = true,
                    HizliSatisRaporYetkisi = true,
                    HizliSatisSatislar = true
                };
            }
            #endregion

            #region Lisans İşlemleri

            // Licensing runs after the admin block on purpose, so even the admin loses modules
            // that are not licensed. A fresh LisansYetki is created each time, so no license state
            // carries over from a previous call. Getir reuses the same Sorgu command, which is why
            // the reader above has to be closed first.
            yetki.Lisans = new LisansYetki();
            // Getir receives the object rather than returning one, so it can only report licenses
            // by setting properties on yetki.Lisans. The checks below read those properties after
            // the call returns.
            LisansYetkiIslemler.Getir(yetki.Lisans, Sorgu, _Sirket.KullaniciAdi);
            // Lisans is only a shorter local name for yetki.Lisans. Both refer to the same object,
            // so the checks below read exactly what Getir set on it.
            LisansYetki Lisans = yetki.Lisans;
            // The license can only take rights away, never grant them. A licensed module keeps
            // whatever the database or the admin block gave it. For example, if Lisans.Banka is
            // false and the database gave BankaHareketiGor true, the result is false. If
            // Lisans.Banka is true and the database gave false, it stays false. Only the "Gor"
            // flags and the module flags are cleared. The "Kaydet" and "Sil" flags keep their
            // earlier values.
            if (Lisans.Banka == false) yetki.BankaHareketiGor = Lisans.Banka;
            if (Lisans.Banka == false) yetki.BankaHareketi = Lisans.Banka;
            if (Lisans.Banka == false) yetki.BankaTanimlamaGor = Lisans.Banka;
            // Assigning Lisans.Banka inside the if always writes false, because the branch runs
            // only when Lisans.Banka is false. When the license is present, nothing in this group
            // is touched.
            if (Lisans.Banka == false) yetki.BankaTanimlama = Lisans.Banka;
            if (Lisans.Banka == false) yetki.BankaHavaleEftGor = Lisans.Banka;
            if (Lisans.Banka == false) yetki.BankaHavaleEft = Lisans.Banka;
            if (Lisans.Banka == false) yetki.BankaRapor = Lisans.Banka;
            if (Lisans.Banka == false) yetki.Banka = Lisans.Banka;
            // The same rule applies to Cari, except that CariPersonelHareketleri is not tied to
            // Lisans.Cari. It keeps its database or admin value regardless of the license.
            if (Lisans.Cari == false) yetki.CariHareketGor = Lisans.Cari;
            if (Lisans.Cari == false) yetki.CariHareket = Lisans.Cari;
            if (Lisans.Cari == false) yetki.CariKartGor = Lisans.Cari;
            if (Lisans.Cari == false) yetki.CariKart = Lisans.Cari;
            if (Lisans.Cari == false) yetki.CariVirman = Lisans.Cari;
            if (Lisans.Cari == false) yetki.CariRapor = Lisans.Cari;
            if (Lisans.Cari == false) yetki.Cari = Lisans.Cari;
            if (Lisans.CekSenet == false) yetki.CekSenet = Lisans.CekSenet;
            // Alış and Satış faturası, masraf fişi and the fatura report all depend on
            // Lisans.Fatura. The irsaliye screens depend on the separate Lisans.Irsaliye flag, so
            // one can be licensed without the other.
            if (Lisans.Fatura == false) yetki.AlisFaturasiGor = Lisans.Fatura;
            if (Lisans.Fatura == false) yetki.AlisFaturasi = Lisans.Fatura;
            if (Lisans.Irsaliye == false) yetki.AlisIrsaliyesiGor = Lisans.Irsaliye;
            if (Lisans.Irsaliye == false) yetki.AlisIrsaliyesi = Lisans.Irsaliye;
            if (Lisans.Fatura == false) yetki.MasrafFisiGor = Lisans.Fatura;
            if (Lisans.Fatura == false) yetki.MasrafFisi = Lisans.Fatura;
            if (Lisans.Fatura == false) yetki.FaturaRapor = Lisans.Fatura;
            if (Lisans.Fatura == false) yetki.SatisFaturasiGor = Lisans.Fatura;
            if (Lisans.Fatura == false) yetki.SatisFaturasi = Lisans.Fatura;
            if (Lisans.Irsaliye == false) yetki.SatisIrsaliyesiGor = Lisans.Irsaliye;
            if (Lisans.Irsaliye == false) yetki.SatisIrsaliyesi = Lisans.Irsaliye;
            if (Lisans.Fatura == false) yetki.Fatura = Lisans.Fatura;
            if (Lisans.Kasa == false) yetki.KasaHareketiGor = Lisans.Kasa;
            if (Lisans.Kasa == false) yetki.KasaHareketi = Lisans.Kasa;
            if (Lisans.Kasa == false) yetki.KasaTanimlamaGor = Lisans.Kasa;
            if (Lisans.Kasa == false) yetki.KasaTanimlama = Lisans.Kasa;
            if (Lisans.Kasa == false) yetki.KasaTransferiGor = Lisans.Kasa;
            if (Lisans.Kasa == false) yetki.KasaTransferi = Lisans.Kasa;
            if (Lisans.Kasa == false) yetki.KasaRapor = Lisans.Kasa;
            if (Lisans.Kasa == false) yetki.Kasa = Lisans.Kasa;
            // The randevu flags are tied to the Servis license even though their module names are
            // the "ServisRandevu..." rows read above.
            if (Lisans.Servis == false) yetki.RandevuGor = Lisans.Servis;
            if (Lisans.Servis == false) yetki.Randevu = Lisans.Servis;
            // With Lisans.Servis false, RandevuGor, Randevu, ServisGor and Servis all end false,
            // even for admin. RandevuKaydet, RandevuSil, ServisKaydet and ServisSil are not
            // cleared.
            if (Lisans.Servis == false) yetki.ServisGor = Lisans.Servis;
            if (Lisans.Servis == false) yetki.Servis = Lisans.Servis;
            // Hizmet kartı has its own license flag, separate from Lisans.Stok.
            if (Lisans.Hizmet == false) yetki.StokHizmetKartiGor = Lisans.Hizmet;
            if (Lisans.Hizmet == false) yetki.StokHizmetKarti = Lisans.Hizmet;
            // StokHizmetKarti depends only on Lisans.Hizmet. With Lisans.Stok false and
            // Lisans.Hizmet true, the hizmet kartı flags survive while all ten stok flags from
            // here down are cleared.
            if (Lisans.Stok == false) yetki.StokRapor = Lisans.Stok;
            if (Lisans.Stok == false) yetki.StokStokBirlestirme = Lisans.Stok;
            if (Lisans.Stok == false) yetki.StokStokEtiketBasimi = Lisans.Stok;
            if (Lisans.Stok == false) yetki.StokStokHareketiGor = Lisans.Stok;
            if (Lisans.Stok == false) yetki.StokStokHareketi = Lisans.Stok;
            if (Lisans.Stok == false) yetki.StokStokKartiGor = Lisans.Stok;
            if (Lisans.Stok == false) yetki.StokStokKarti = Lisans.Stok;
            if (Lisans.Stok == false) yetki.StokStokSayim = Lisans.Stok;
            if (Lisans.Stok == false) yetki.StokStokFiyatListesi = Lisans.Stok;
            if (Lisans.Stok == false) yetki.Stok = Lisans.Stok;
            // Only the HizliSatis flag itself is cleared. HizliSatisSatislar and
            // HizliSatisRaporYetkisi are not tied to the license.
            if (Lisans.HizliSatis == false) yetki.HizliSatis = Lisans.HizliSatis;
            // Only the Restaurant module flag is cleared. The restaurant "...masin" restriction
            // flags are left as they are.
            if (Lisans.Restaurant == false) yetki.Restaurant = Lisans.Restaurant;
            // Here the Kaydet and Sil flags are cleared too. In the Banka, Cari, Fatura, Kasa and
            // Servis groups, only the Gor flags and the bare flags fall to the license.
            if (Lisans.Siparis == false) yetki.Siparis = Lisans.Siparis;
            if (Lisans.Siparis == false) yetki.SiparisGor = Lisans.Siparis;
            if (Lisans.Siparis == false) yetki.SiparisKaydet = Lisans.Siparis;
            if (Lisans.Siparis == false) yetki.SiparisSil = Lisans.Siparis;
            // Doviz is the only one of Doviz, Terazi and Plasiyer that a license can clear.
            if (Lisans.Doviz == false) yetki.Doviz = Lisans.Doviz;
            // Talep and Teklif share Lisans.TalepTeklif, so one missing license clears both, while
            // each still needs its own database row to be true.
            if (Lisans.TalepTeklif == false) yetki.Talep = Lisans.TalepTeklif;
            if (Lisans.TalepTeklif == false) yetki.Teklif = Lisans.TalepTeklif;
            if (Lisans.YazarKasa == false) yetki.YazarKasa = Lisans.YazarKasa;
            // This has the same effect as the one-line checks above, but it writes false directly
            // for all three production flags.
            if (Lisans.Uretim == false) {
                yetki.Uretim = false;
                yetki.UretimReceteKaydi = false;
                yetki.UretimSerbestUretimSonuKaydi = false;
            }
            // AmbarGirisCikis is not tied to Lisans.Depo or to any other license flag, so clearing
            // Depo leaves it unchanged.
            if (Lisans.Depo == false) yetki.Depo = Lisans.Depo;
            #endregion


            // This runs last, after permissions and license limits are final, so it reads
            // parameters with the finished yetki in place.
            ParametreleriOku();
        }
        #endregion
        
        /// <summary>
        /// Clearing the password field means the lock panel never opens with a previous entry still
        /// filled in. Unlocking always needs a fresh entry.
        /// </summary>
        private void btnKilitle_Click(object sender, EventArgs e) {
            // Only the panel's visibility changes. This handler disables no control and clears
            // nothing other than the password box.
            panelKullaniciKilitEkrani.Visible = true;
            // The assignment raises the TextChanged event of txtParola when the box was not
            // already empty, so any handler attached to that event runs here too.
            txtParola.Text = "";
        }

        /// <summary>
        /// Adisyon Kalemleri DATATABLE
        /// </summary>
        /// <returns></returns>
        public DataTable KalemleriGetirOdemeAl() {
            // Rows whose Silindi equals 1 are left out of the list for payment. The result is a
            // new table, so changes made to it do not reach dsAdisyonKalemler. When no row passes
            // the filter, an empty table with the same columns is returned.
            DataRow[] satirlar = dsAdisyonKalemler.Select("Silindi <> 1");
            // Select works on the table's current rows, so rows already marked Deleted are left
            // out as well. It returns rows in primary key order, or in insertion order when there
            // is no key. A row whose Silindi is null also fails "Silindi <> 1", because a
            // comparison with null is not true in a DataTable filter. The Length check matters
            // because CopyToDataTable throws InvalidOperationException on an empty array.
            return satirlar.Length > 0 ? satirlar.CopyToDataTable() : dsAdisyonKalemler.Clone();
        }
    }
}
