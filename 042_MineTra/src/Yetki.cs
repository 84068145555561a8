/*
 * Holds a user's permission flags as a flat set of boolean auto-properties grouped by region, plus
 * a Lisans reference to the module license flags. It has no logic: every flag starts false and
 * stays so until outside code sets it. Nothing here links a sub-flag to its region flag or to the
 * matching LisansYetki flag. Many names appear in both classes, such as Stok, Cari or Restaurant,
 * but their values are separate, so a user flag and a license flag can disagree.
 */
using System.Data.SqlClient;
using MineTra;
using MineTra.DrameRel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace MineTra
{
    /// <summary>
    /// The properties are independent, so a check that needs both a user permission and a module
    /// license must read this object and its Lisans property separately.
    /// </summary>
    public class Yetki
    {
        #region Ayarlar

        public bool AyarlarAktarimlar { get; set; }
        public bool AyarlarGenelAyarlar { get; set; }
        public bool AyarlarOzelAlan { get; set; }
        public bool AyarlarOzelRaporlar { get; set; }
        public bool Ayarlar { get; set; }

        #endregion

        #region Banka

        /// <summary>
        /// Each Banka screen uses four flags: Gor, Kaydet and Sil for single actions, plus a bare
        /// flag named after the screen. The class does not derive the bare flag from the other
        /// three.
        /// </summary>
        public bool BankaHareketiGor { get; set; }
        public bool BankaHareketiKaydet { get; set; }
        public bool BankaHareketiSil { get; set; }
        public bool BankaHareketi { get; set; }

        public bool BankaTanimlamaGor { get; set; }
        public bool BankaTanimlamaKaydet { get; set; }
        public bool BankaTanimlamaSil { get; set; }
        public bool BankaTanimlama { get; set; }

        public bool BankaHavaleEftGor { get; set; }
        public bool BankaHavaleEftKaydet { get; set; }
        public bool BankaHavaleEftSil { get; set; }
        public bool BankaHavaleEft { get; set; }

        public bool BankaRapor { get; set; }

        /// <summary>
        /// Banka is a region-wide flag kept apart from the per-screen flags above, and setting it
        /// false does not clear them.
        /// </summary>
        public bool Banka { get; set; }

        #endregion

        #region Cari

        public bool CariHareketGor { get; set; }
        public bool CariHareketKaydet { get; set; }
        public bool CariHareketSil { get; set; }
        public bool CariHareket { get; set; }

        public bool CariKartGor { get; set; }
        public bool CariKartKaydet { get; set; }
        public bool CariKartSil { get; set; }
        public bool CariKart { get; set; }

        /// <summary>
        /// CariVirman, CariRapor and CariPersonelHareketleri are single flags with no Gor, Kaydet
        /// or Sil split.
        /// </summary>
        public bool CariVirman { get; set; }

        public bool CariRapor { get; set; }

        public bool CariPersonelHareketleri { get; set; }

        public bool Cari { get; set; }

        #endregion

        #region CekSenet
        /// <summary>
        /// CekSenet has only this one flag in its region.
        /// </summary>
        public bool CekSenet { get; set; }

        #endregion

        #region Fatura

        /// <summary>
        /// The invoice and waybill screens add a Duzenle flag, for five flags per screen, and
        /// Duzenle is stored apart from Kaydet.
        /// </summary>
        public bool AlisFaturasiGor { get; set; }
        public bool AlisFaturasiKaydet { get; set; }
        public bool AlisFaturasiDuzenle { get; set; }
        public bool AlisFaturasiSil { get; set; }
        public bool AlisFaturasi { get; set; }

        public bool AlisIrsaliyesiGor { get; set; }
        public bool AlisIrsaliyesiKaydet { get; set; }
        public bool AlisIrsaliyesiDuzenle { get; set; }
        public bool AlisIrsaliyesiSil { get; set; }
        public bool AlisIrsaliyesi { get; set; }

        public bool MasrafFisiGor { get; set; }
        public bool MasrafFisiKaydet { get; set; }
        public bool MasrafFisiDuzenle { get; set; }
        public bool MasrafFisiSil { get; set; }
        public bool MasrafFisi { get; set; }

        /// <summary>
        /// FaturaRapor is a single report flag for the region, outside the five-flag screen groups.
        /// </summary>
        public bool FaturaRapor { get; set; }

        public bool SatisFaturasiGor { get; set; }
        public bool SatisFaturasiKaydet { get; set; }
        public bool SatisFaturasiDuzenle { get; set; }
        public bool SatisFaturasiSil { get; set; }
        public bool SatisFaturasi { get; set; }

        public bool SatisIrsaliyesiGor { get; set; }
        public bool SatisIrsaliyesiKaydet { get; set; }
        public bool SatisIrsaliyesiDuzenle { get; set; }
        public bool SatisIrsaliyesiSil { get; set; }
        public bool SatisIrsaliyesi { get; set; }
       
        public bool Fatura { get; set; }

        #endregion

        #region Kasa

        /// <summary>
        /// Kasa repeats the four-flag layout of Banka for each of its three screens.
        /// </summary>
        public bool KasaHareketiGor { get; set; }
        public bool KasaHareketiKaydet { get; set; }
        public bool KasaHareketiSil { get; set; }
        public bool KasaHareketi { get; set; }

        public bool KasaTanimlamaGor { get; set; }
        public bool KasaTanimlamaKaydet { get; set; }
        public bool KasaTanimlamaSil { get; set; }
        public bool KasaTanimlama { get; set; }

        public bool KasaTransferiGor { get; set; }
        public bool KasaTransferiKaydet { get; set; }
        public bool KasaTransferiSil { get; set; }
        public bool KasaTransferi { get; set; }

        public bool KasaRapor { get; set; }

        public bool Kasa { get; set; }

        #endregion

        #region Randevu

        /// <summary>
        /// Randevu uses the five-flag layout with Duzenle, like the Fatura screens.
        /// </summary>
        public bool RandevuGor { get; set; }
        public bool RandevuKaydet { get; set; }
        public bool RandevuDuzenle { get; set; }
        public bool RandevuSil { get; set; }
        public bool Randevu { get; set; }

        #endregion

        #region Servis

        public bool ServisGor { get; set; }
        public bool ServisKaydet { get; set; }
        public bool ServisDuzenle { get; set; }
        public bool ServisSil { get; set; }
        public bool Servis { get; set; }
        
        #endregion

        #region Stok

        /// <summary>
        /// Stok mixes both layouts: the card and movement screens have Gor, Kaydet and Sil.
        /// StokStokBirlestirme, StokStokEtiketBasimi, StokStokSayim and StokStokFiyatListesi are
        /// single flags.
        /// </summary>
        public bool StokHizmetKartiGor { get; set; }
        public bool StokHizmetKartiKaydet { get; set; }
        public bool StokHizmetKartiSil { get; set; }
        public bool StokHizmetKarti { get; set; }

        public bool StokRapor { get; set; }
        public bool StokStokBirlestirme { get; set; }
        public bool StokStokEtiketBasimi { get; set; }

        public bool StokStokHareketiGor { get; set; }
        public bool StokStokHareketiKaydet { get; set; }
        public bool StokStokHareketiSil { get; set; }
        public bool StokStokHareketi { get; set; }

        public bool StokStokKartiGor { get; set; }
        public bool StokStokKartiKaydet { get; set; }
        public bool StokStokKartiSil { get; set; }

        public bool StokStokKarti { get; set; }
        public bool StokStokSayim { get; set; }
        public bool StokStokFiyatListesi { get; set; }
        public bool Stok { get; set; }

        #endregion

        #region HizliSatis

        /// <summary>
        /// HizliSatis is made only of single flags and does not use the Gor, Kaydet and Sil
        /// pattern.
        /// </summary>
        public bool HizliSatis { get; set; }
        public bool HizliSatisRaporYetkisi { get; set; }
        public bool HizliSatisSatislar { get; set; }
        /// <summary>
        /// Names ending in Gormesin or Yapamasin use a negative verb form, unlike the Yetkisi names
        /// beside them, yet all are stored alike. What true means for each one is fixed only by the
        /// code that reads it.
        /// </summary>
        public bool HizliSatisIkramGormesin { get; set; }
        public bool HizliSatisAyarlarYetkisi { get; set; }
        public bool HizliSatisSatislarGormesin { get; set; }
        public bool HizliSatisIslemlerYetkisi { get; set; }
        public bool HizliSatisCariKartGormesin { get; set; }
        public bool HizliSatisCariTahsilatYapamasin { get; set; }
        public bool HizliSatisSonFaturayiGeriAl { get; set; }
        public bool HizliSatisFiyatYetkisi { get; set; }
        public bool HizliSatisIskontoYetkisi { get; set; }
        public bool HizliSatisIptalYetkisi { get; set; }
        public bool HizliSatisFiyatSecimiYetkisi { get; set; }
        public bool HizliSatisMiktarYetkisi { get; set; }
        /// <summary>
        /// IslemDuzenleme has no HizliSatis prefix but is declared in this region.
        /// </summary>
        public bool IslemDuzenleme { get; set; }

        #endregion

        #region Restaurant

        public bool Restaurant { get; set; }
        public bool RestaurantIkramYapamasin { get; set; }
        public bool RestaurantIndirimYapamasin { get; set; }
        public bool RestaurantHesapKapatamasin { get; set; }
        public bool RestaurantFiyatDegisikligiYapamasin { get; set; }
        public bool RestaurantMiktarAzaltamasin { get; set; }
        public bool RestaurantUrunIptalEdemesin { get; set; }
        public bool RestaurantSatisIptalEdemesin { get; set; }
        public bool RestaurantMasaAktaramasin { get; set; }
        public bool RestaurantTumFisleriGoremesin { get; set; }
        public bool RestaurantAyarlariGoremesin { get; set; }
        public bool RestaurantGarsonEkraniKullan { get; set; }
        public bool RestaurantMutfakYazdirilanUrunIptalEdilmesin { get; set; }
        /// <summary>
        /// YemekSepeti, GetirYemek and TrendyolYemek share their names with LisansYetki flags but
        /// hold the user's side, while the license side is read through Lisans.
        /// </summary>
        public bool YemekSepeti { get; set; }
        public bool GetirYemek { get; set; }
        public bool TrendyolYemek { get; set; }
        public bool RestaurantGunSonuRaporunuGoremesin { get; set; }
        public bool RestaurantNakitFisGoremesin { get; set; }
        /// <summary>
        /// ResUrunMiktariAzaltilmasin is a separate property from RestaurantMiktarAzaltamasin
        /// above, so setting one leaves the other unchanged.
        /// </summary>
        public bool ResUrunMiktariAzaltilmasin { get; set; }
        public bool RestaurantFiyatGormesin { get; set; }
        public bool RestaurantCariTahsilatYapamasin { get; set; }
        public bool RestaurantIptalEdilenUrunGeriAlinamasin { get; set; }
        public bool PDASadeceKendiMasalaraMudehaleEt { get; set; }
        #endregion

        #region Siparis

        /// <summary>
        /// Siparis follows the five-flag layout, with the bare flag declared first.
        /// </summary>
        public bool Siparis { get; set; }
        public bool SiparisGor { get; set; }
        public bool SiparisKaydet { get; set; }
        public bool SiparisDuzenle { get; set; }
        public bool SiparisSil { get; set; }

        #endregion

        #region Doviz
        public bool Doviz { get; set; }

        #endregion

        #region Terazi
        /// <summary>
        /// Terazi has no flag of the same name in LisansYetki, so no license flag pairs with it.
        /// </summary>
        public bool Terazi { get; set; }
        #endregion

        #region Genel Yetkiler

        /// <summary>
        /// These are general flags tied to no single region, and Talep and Teklif each pair with a
        /// separate Duzenle flag.
        /// </summary>
        public bool Plasiyer { get; set; }
        public bool Talep { get; set; }
        public bool TalepDuzenle { get; set; }
        public bool Teklif { get; set; }
        public bool TeklifDuzenle { get; set; }
        public bool YazarKasa { get; set; }
        public bool AmbarGirisCikis { get; set; }

        #endregion

        #region Uretim

        public bool Uretim { get; set; }
        public bool UretimReceteKaydi { get; set; }
        public bool UretimSerbestUretimSonuKaydi { get; set; }
        /// <summary>
        /// Depo, RenkBeden, Taksit, RestaurantPDA and EFatura are declared in the Uretim region,
        /// though their names match LisansYetki module flags.
        /// </summary>
        public bool Depo { get; set; }
        public bool RenkBeden { get; set; }
        public bool Taksit { get; set; }
        public bool RestaurantPDA { get; set; }
        public bool EFatura { get; set; }
        #endregion

        /// <summary>
        /// Lisans starts null, so code that reads license flags through it needs it assigned first,
        /// for example with the object returned by LisansYetkiIslemler.Getir.
        /// </summary>
        public LisansYetki Lisans { get; set; }
    }
}
