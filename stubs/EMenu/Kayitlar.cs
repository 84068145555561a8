// Stands in for the external E-Menü (QR-menu) web service: the records it keeps. The menu records
// carry the names ElviRix posts them with (api/stok/addorupdate2, api/stokbirimler/addorupdate,
// api/menualturunler/addorupdate, api/anakategoriler/addorupdate); a bill and its lines carry the
// fields of ElviRix's api/adisyonAc and api/adisyonAcKalemiEkle bodies.
using System;

namespace EMenu
{
    /// <summary>A product of the menu.</summary>
    public class Stok
    {
        public string SubeID { get; set; }
        public string subeID { get; set; }
        public int stok_id { get; set; }
        public string stok_kodu { get; set; }
        public string stok_adi { get; set; }
        public decimal stok_fiyat { get; set; }
        public string varsayilan_birim { get; set; }
        public int kategori_id { get; set; }
        public int sira { get; set; }
        public bool ana_menu { get; set; }
        public string ayrintili_aciklama { get; set; }
        public string alerjen_uyarisi { get; set; }
        public string pisirilme_suresi { get; set; }
        public string kalori_degeri { get; set; }
        public string stok_resim { get; set; }
    }

    /// <summary>The price of a product in one unit.</summary>
    public class StokBirim
    {
        public string SubeID { get; set; }
        public int stok_birim_id { get; set; }
        public int stok_id { get; set; }
        public string birim { get; set; }
        public string birim_isim { get; set; }
        public decimal birime_gore_fiyat { get; set; }
    }

    /// <summary>One item of a set menu.</summary>
    public class MenuAltUrun
    {
        public string SubeID { get; set; }
        public int GelenAltUrunID { get; set; }
        public decimal urun_fiyat { get; set; }
        public string StokKodu { get; set; }
        public string AnaStokKodu { get; set; }
    }

    /// <summary>A menu category; gelen_alt_kategori_id is the parent of a sub-category, 0 at the top.</summary>
    public class AnaKategori
    {
        public string SubeID { get; set; }
        public int kategori_id { get; set; }
        public string kategori_adi { get; set; }
        public string kategori_resim { get; set; }
        public int gelen_alt_kategori_id { get; set; }
    }

    /// <summary>A bill (adisyon) of a table.</summary>
    public class Adisyon
    {
        public string SubeID { get; set; }
        public Guid AdisyonGuid { get; set; }
        public string AdisyonNo { get; set; }
        public int MasaID { get; set; }
        public int KisiSayisi { get; set; }
        public bool Acik { get; set; }
        public bool HesapIstendi { get; set; }
        public bool GarsonCagirildi { get; set; }
        public bool Onaylandi { get; set; }
        public decimal AdisyonTutari { get; set; }
        public decimal Bakiye { get; set; }
        public decimal IndirimTop { get; set; }
        public decimal IkramTop { get; set; }
        public decimal IptalTop { get; set; }
        public decimal OdemelerTop { get; set; }
        public decimal KuverUcreti { get; set; }
        public decimal GarsoniyeUcreti { get; set; }
        /// <summary>The bill's last change, as api/adisyonKontrolTarih answers it.</summary>
        public DateTime IslemTarihi { get; set; }

        public Adisyon Kopya() => (Adisyon)MemberwiseClone();
    }

    /// <summary>A line of a bill; Onaylandi is 0 until a waiter approves it (1).</summary>
    public class Kalem
    {
        public string SubeID { get; set; }
        public Guid AdisyonGuid { get; set; }
        public Guid KalemGuid { get; set; }
        public string AdisyonNo { get; set; }
        public int MasaID { get; set; }
        public int StokID { get; set; }
        public string StokKodu { get; set; }
        public string UrunIsim { get; set; }
        public int UrunKategoriID { get; set; }
        public decimal UrunFiyat { get; set; }
        public decimal UrunKalori { get; set; }
        public bool UrunAlerjenUyarisi { get; set; }
        public string UrunPisirilmeSuresi { get; set; }
        public string UrunMusteriAciklama { get; set; }
        public string Birim { get; set; }
        public decimal Miktar { get; set; }
        public decimal Tutar { get; set; }
        public decimal Kdv { get; set; }
        public int Mars { get; set; }
        public bool Ikram { get; set; }
        public bool Iptal { get; set; }
        public DateTime? IptalEdilenTarih { get; set; }
        public string IptalEdenKullanici { get; set; }
        public bool SiparisKayitEdildi { get; set; }
        public bool Aktarildi { get; set; }
        public decimal YazdirilanMiktar { get; set; }
        public decimal OdenenMiktar { get; set; }
        public int Onaylandi { get; set; }
        public DateTime IslemTarihi { get; set; }

        public Kalem Kopya() => (Kalem)MemberwiseClone();
    }

    /// <summary>The body of api/EMenuMasaKapat and the api/Update...Multp calls: quoted GUIDs, comma separated.</summary>
    class Guids
    {
        public string SiraliGuids { get; set; }
    }

    /// <summary>The body of the guests' routes misafir/...</summary>
    class MisafirIstegi
    {
        public string SubeID { get; set; }
        public int MasaID { get; set; }
        public string MasaAdi { get; set; }
        public string StokKodu { get; set; }
        public decimal Miktar { get; set; }
        public string Birim { get; set; }
        public string Aciklama { get; set; }
    }

    /// <summary>The body of api/Parametreler/addorupdate.</summary>
    class Parametreler
    {
        public string OnayMekanizmali { get; set; }
    }
}
