/*
 * Declares plain data-carrying classes in the Sinif namespace. Every member is a public
 * auto-property with a getter and setter, and no type has a constructor, method or logic, so
 * values move in and out only by assigning and reading properties. Most numeric and date members
 * are nullable, so an unset value reads as null rather than zero, and each consumer decides how to
 * treat it. The classes from snfFatura through snfStoklar share one shape: a non-nullable int
 * Firma, a non-nullable DateTime WebTarih and one member typed from the Data namespace. No state
 * is shared between instances and no call order is required.
 */
using System;
using System.Collections.Generic;

namespace Sinif
{
    /// <summary>
    /// Deger is a nullable decimal that starts as null, not 0. Adding several Deger values with the
    /// + operator therefore yields null as soon as any one of them is null.
    /// </summary>
    public class snfAdDeger
    {
        public string Ad { get; set; }
        public decimal? Deger { get; set; }
    }

    /// <summary>
    /// Both members are nullable, so an instance may carry a KayitTarihi with no Toplam, or the
    /// reverse, and summing code has to handle either case.
    /// </summary>
    public class snfGunlukSatisGrafigi
    {
        public decimal? Toplam { get; set; }
        public DateTime? KayitTarihi { get; set; }
    }
    
    /// <summary>
    /// Stores Toplam and IadeToplam side by side but computes no net value. Subtracting them uses
    /// the lifted operator: Toplam 150 with IadeToplam null gives null, while calling
    /// GetValueOrDefault on each gives 150 - 0 = 150.
    /// </summary>
    public class snfHizliSatisGunlukSatisGrafigi
    {
        public decimal? Toplam { get; set; }
        public decimal? IadeToplam { get; set; }
        public DateTime? KayitTarihi { get; set; }
    }
    
    /// <summary>
    /// Saat is a nullable int, and nothing here limits its range, so grouping by Saat relies
    /// entirely on what the producer writes into it.
    /// </summary>
    public class snfSaatlereGoreAnaliz
    {
        public decimal? Toplam { get; set; }
        public int? Saat { get; set; }
    }
    
    /// <summary>
    /// Has the same two members as snfSaatlereGoreAnaliz but is a separate type, so an instance of
    /// one cannot be assigned to the other without copying Toplam and Saat across.
    /// </summary>
    public class snfHizliSatisSaatlereGoreSatisAnaliz
    {
        public decimal? Toplam { get; set; }
        public int? Saat { get; set; }
    }

    /// <summary>
    /// snfGenelSatisAnaliziMiktar and snfGenelSatisAnaliziTutar declare identical members, and only
    /// the type name tells them apart, so code handling both must be written once for each type.
    /// </summary>
    public class snfGenelSatisAnaliziMiktar
    {
        public string StokIsmi { get; set; }
        public decimal? Toplam { get; set; }
    }

    public class snfGenelSatisAnaliziTutar
    {
        public string StokIsmi { get; set; }
        public decimal? Toplam { get; set; }
    }
    
    /// <summary>
    /// Tutar is stored on its own rather than computed from Miktar and Fiyat, so the three values
    /// hold whatever was assigned to each.
    /// </summary>
    public class snfGrupSatisStokAdi
    {
        public string StokIsmi { get; set; }    
        public string StokKod { get; set; }
        public string MenuGrubu { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Fiyat { get; set; } 
        public decimal? Tutar { get; set; }
        public string KayitYapanKullanici { get; set; }
    }

    /// <summary>
    /// Repeats the members of snfGrupSatisStokAdi and adds Indirim and KayitTarihi. It does not
    /// inherit from that class, so the compiler treats the two as unrelated types.
    /// </summary>
    public class snfHizliSatisGrupSatisStokAdi
    {
        public string StokIsmi { get; set; }    
        public string StokKod { get; set; }
        public string MenuGrubu { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Fiyat { get; set; } 
        public decimal? Indirim { get; set; }
        public decimal? Tutar { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime? KayitTarihi { get; set; }
    }

    public class snfGrupSatisMenuGrubu
    {
        public string GrupKod { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Fiyat { get; set; }
        public decimal? Tutar { get; set; }
    }

    public class snfGrupSatisSalon
    {
        public string GrupKod { get; set; }
        public decimal? Toplam { get; set; }
    }

    public class snfGrupSatisMasa
    {
        public string MasaTipi { get; set; }
        public decimal? Toplam { get; set; }
    }

    /// <summary>
    /// Names its string Kullanici, whereas snfHizliSatisGrupSatisKullanici uses
    /// KayitYapanKullanici. Any code that maps properties by name treats the two as different
    /// fields.
    /// </summary>
    public class snfGrupSatisGarson
    {
        public string Kullanici { get; set; }
        public decimal? Tutar { get; set; }
    }

    public class snfHizliSatisGrupSatisKullanici
    {
        public string KayitYapanKullanici { get; set; }
        public decimal? Tutar { get; set; }
    }

    /// <summary>
    /// Holds two independent timestamps, KayitTarihi and IkramTarihi, and two person strings,
    /// KayitYapan and IkramEden. FaturaId is a nullable int, so a row may have no FaturaId at all.
    /// </summary>
    public class snfIkram
    {
        public int? FaturaId { get; set; }
        public string StokIsmi { get; set; }
        public decimal? Fiyat { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Tutar { get; set; }
        public string KayitYapan { get; set; }
        public DateTime? KayitTarihi { get; set; }
        public string IkramNedeni { get; set; }
        public string IkramEden { get; set; }
        public DateTime? IkramTarihi { get; set; }
    }

    /// <summary>
    /// Tutar and IslemTarihi are nullable, so sorting or totalling instances must decide where null
    /// values go.
    /// </summary>
    public class snfGunSonu
    {
        public string KasaIsmi { get; set; }
        public string HareketTipi { get; set; }
        public DateTime? IslemTarihi { get; set; }
        public string BelgeNo { get; set; }
        public string Aciklama { get; set; }
        public decimal? Tutar { get; set; }
    }

    public class snfGunSonuGenelToplamPos
    {
        public string Hesap { get; set; }
        public decimal? Toplam { get; set; }
    }

    /// <summary>
    /// Differs from snfYazdirilanIptaller only by the extra IptalYazdirilanMiktar member, and the
    /// two types share no base class.
    /// </summary>
    public class snfYazdirilmayanIptaller
    {
        public string MasaAdi { get; set; }
        public string AdisyonNo { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public decimal? IptalYazdirilanMiktar { get; set; }
        public decimal? Fiyat { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Tutar { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        public string IptalNedeni { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
    }
    
    public class snfYazdirilanIptaller
    {
        public string MasaAdi { get; set; }
        public string AdisyonNo { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public decimal? Fiyat { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Tutar { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        public string IptalNedeni { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
    }

    /// <summary>
    /// StokId is a string here, whereas snfFiyatlar, snfStokBakiye and snfIslemGormeyenStokRaporu
    /// declare it as int?. Moving values between these types therefore needs a conversion.
    /// </summary>
    public class snfHizliSatisIptaller
    {
        public string StokId { get; set; }
        public string StokIsim { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Fiyat { get; set; }
        public decimal? Tutar { get; set; }
        public string Kullanici { get; set; }
        public DateTime? Tarih { get; set; }
    }

    /// <summary>
    /// Declares two name members, CariIsim and CariIsmi, and two amounts, Tutar and Toplam. They
    /// are independent auto-properties, so setting one leaves its counterpart null.
    /// </summary>
    public class snfVeresiye
    {
        public string CariIsim { get; set; }
        public decimal? Tutar { get; set; }
        public string CariIsmi { get; set; }
        public decimal? Toplam { get; set; }
    }

    public class snfGiderlerToplam
    {
        public string Kasa { get; set; }
        public decimal? Bakiye { get; set; }
    }

    /// <summary>
    /// Gelir, Gider and HareketTutari are stored exactly as given; the class derives none of them
    /// from the others.
    /// </summary>
    public class snfBankaHareketleriToplami
    {
        public string Hesap { get; set; }
        public decimal? Gelir { get; set; }
        public decimal? Gider { get; set; }
        public string BankaAdi { get; set; }
        public decimal? HareketTutari { get; set; }
    }

    /// <summary>
    /// Groups MasaAdi, CariIsmi and Tutar with AcilisTarih and KapanisTarih, both nullable so
    /// either may be absent, plus a nested list of snfRestaurantMasalarKalem rows.
    /// </summary>
    public class snfRestaurantMasalarDurum
    {
        public string MasaAdi { get; set; }
        public string CariIsmi { get; set; }
        public decimal? Tutar { get; set; }
        public DateTime? AcilisTarih { get; set; }
        public DateTime? KapanisTarih { get; set; }
        public string Aciklama { get; set; }
        public string OdemeDurumu { get; set; }
        /// <summary>
        /// Stok is not initialised, so it is null on a new instance. Code must assign a
        /// List&lt;snfRestaurantMasalarKalem&gt; before calling Add on it.
        /// </summary>
        public List<snfRestaurantMasalarKalem> Stok { get; set; }
    }

    public class snfRestaurantMasalarKalem
    {
        public string StokIsim { get; set; }
        public decimal? Miktar { get; set; }
    }
    
    /// <summary>
    /// Holds a Data.Fatura value in _fatura together with the PlasiyerIsim and OdemeDurumu strings.
    /// snfFatura holds the same Data.Fatura type but pairs it with Firma and WebTarih instead.
    /// </summary>
    public class snfHizliSatisIade
    {
        public Data.Fatura _fatura { get; set; }
        public string PlasiyerIsim { get; set; }
        public string OdemeDurumu { get; set; }
    }

    /// <summary>
    /// Satis1 to Satis4 and Alis1 to Alis4 are nullable decimals, but Sira, YeniFiyat and KarMarji
    /// are strings, so arithmetic on those three needs parsing first. For example, decimal.Parse on
    /// YeniFiyat throws a FormatException on non-numeric text and an ArgumentNullException when it
    /// is null.
    /// </summary>
    public class snfFiyatlar
    {
        public string Sira { get; set; }
        public int? StokId { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public decimal? Bakiye { get; set; }
        public decimal? Satis1 { get; set; }
        public decimal? Satis2 { get; set; }
        public decimal? Satis3 { get; set; }
        public decimal? Satis4 { get; set; }
        public decimal? Alis1 { get; set; }
        public decimal? Alis2 { get; set; }
        public decimal? Alis3 { get; set; }
        public decimal? Alis4 { get; set; }
        public string ParaBirimi { get; set; }
        public string YeniFiyat { get; set; }
        public string KarMarji { get; set; }
    }

    /// <summary>
    /// Bakiye is not computed from Giren and Cikan. With Giren 10 and Cikan 4, Bakiye holds
    /// whatever was assigned, not necessarily 6.
    /// </summary>
    public class snfStokBakiye
    {
        public int? StokId { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public decimal? Giren { get; set; }
        public decimal? Cikan { get; set; }
        public decimal? Bakiye { get; set; }
        public string Birim { get; set; }
    }
    
    /// <summary>
    /// Every member is a string with no format checks, so values such as PostaKodu or TcKimlikNo
    /// keep any leading zeros exactly as assigned.
    /// </summary>
    public class snfCariAdres
    {
        public string CariKod { get; set; }
        public string CariIsim { get; set; }
        public string Adres { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Ulke { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNumarasi { get; set; }
        public string TcKimlikNo { get; set; }
        public string PostaKodu { get; set; }
    }

    /// <summary>
    /// Borc, Alacak and Bakiye are three separately stored nullable decimals; none is derived from
    /// the others here.
    /// </summary>
    public class snfCariBakiye
    {
        public int? CariID { get; set; }
        public string CariKod { get; set; }
        public string CariIsim { get; set; }
        public decimal? Borc { get; set; }
        public decimal? Alacak { get; set; }
        public decimal? Bakiye { get; set; }
    }
    
    /// <summary>
    /// Tarih is a nullable DateTime and STarih is a string. The class does not derive one from the
    /// other, so both must be set if both are read.
    /// </summary>
    public class snfCariHareketi
    {
        public int? CariID { get; set; }
        public string CariKod { get; set; }
        public string CariIsim { get; set; }
        public DateTime? Tarih { get; set; }
        public string STarih { get; set; }
        public string FisNo { get; set; }
        public string HareketTipi { get; set; }
        public string BA { get; set; }
        public decimal? Borc { get; set; }
        public decimal? Alacak { get; set; }
        public string Aciklama { get; set; }
    }

    /// <summary>
    /// Has the same members as snfCariHareketi except CariKod. The types are unrelated, so
    /// converting between them means copying member by member.
    /// </summary>
    public class snfCariHareketDetayi
    {
        public int? CariID { get; set; }
        public string CariIsim { get; set; }
        public DateTime? Tarih { get; set; }
        public string STarih { get; set; }
        public string FisNo { get; set; }
        public string HareketTipi { get; set; }
        public string BA { get; set; }
        public decimal? Borc { get; set; }
        public decimal? Alacak { get; set; }
        public string Aciklama { get; set; }
    }

    /// <summary>
    /// Toplam, ToplamIskonto, HesaplananKdv and GenelToplam are all stored values, and GenelToplam
    /// is not computed from the others.
    /// </summary>
    public class snfCiro
    {
        public int? CariID { get; set; }
        public string CariKod { get; set; }
        public string CariIsim { get; set; }
        public DateTime? FaturaTarihi { get; set; }
        public string STarih { get; set; }
        public string FaturaNo { get; set; }
        public string FaturaTuru { get; set; }
        public decimal? Toplam { get; set; }
        public decimal? ToplamIskonto { get; set; }
        public decimal? HesaplananKdv { get; set; }
        public decimal? GenelToplam { get; set; }
    }

    public class snfFaturaDetay
    {
        public string Barkod { get; set; }
        public string StokIsim { get; set; }
        public string BelgeNo { get; set; }
        public string Birim { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Fiyat { get; set; }
        public decimal? Tutar { get; set; }
    }

    /// <summary>
    /// KayitTarihi, VadeTarihi and OdemeTarihi are all nullable. Comparing two nullable DateTimes
    /// with &lt; or &gt; returns false whenever either side is null.
    /// </summary>
    public class snfCekSenetListe
    {
        public string IslemTuru { get; set; }
        public string BordroNo { get; set; }
        public DateTime? KayitTarihi { get; set; }
        public string CariIsim { get; set; }
        public string Tipi { get; set; }
        public decimal? Tutar { get; set; }
        public string AsilBorclu { get; set; }
        public DateTime? VadeTarihi { get; set; }
        public DateTime? OdemeTarihi { get; set; }
        public string CiroEden { get; set; }
    }

    public class snfKasaHareketRaporu
    {
        public DateTime? IslemTarihi { get; set; }
        public string KasaIsmi { get; set; }
        public string Tip { get; set; }
        public string BelgeNo { get; set; }
        public string Aciklama { get; set; }
        public string HareketTipi { get; set; }
        public decimal? Tutar { get; set; }
        public string DovizKod { get; set; }
        public decimal? DovizTutar { get; set; }
        /// <summary>
        /// Dovizli has three states. A test like x.Dovizli == true treats null the same as false,
        /// while x.Dovizli.Value throws InvalidOperationException on null.
        /// </summary>
        public bool? Dovizli { get; set; }
    }
    
    public class snfBankaHesapRehberi
    {
        public int? Id { get; set; }
        public string Banka { get; set; }
        public string Sube { get; set; }
        public string HesapKodu { get; set; }
        public string HesapAdi { get; set; }
        public string HesapTipi { get; set; }
    }
    
    /// <summary>
    /// Tutar and Bakiye are both stored as assigned, and GirisCikis is free text, so nothing here
    /// ties Bakiye to earlier rows.
    /// </summary>
    public class snfBankaHareketi
    {
        public DateTime? IslemTarihi { get; set; }
        public string BelgeNo { get; set; }
        public string IslemTipi { get; set; }
        public string GirisCikis { get; set; }
        public decimal? Tutar { get; set; }
        public decimal? Bakiye { get; set; }
        public string Aciklama { get; set; }
        public DateTime? KayitTarihi { get; set; }
        public string RaporKodu { get; set; }
    }

    /// <summary>
    /// Firma and WebTarih are non-nullable, so an instance that never sets them reports Firma 0 and
    /// WebTarih equal to DateTime.MinValue, not null. A receiver cannot tell those apart from real
    /// values.
    /// </summary>
    public class snfFatura
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.Fatura _fatura { get; set; }
    }

    /// <summary>
    /// Follows the same three-member shape as snfFatura with a Data.BankaHareketleri member. Each
    /// later wrapper down to snfStoklar repeats this shape with its own Data type.
    /// </summary>
    public class snfBankaHareketleri
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.BankaHareketleri _banka { get; set; }
    }

    public class snfKasaHareketleri
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.KasaHareketleri _kasa { get; set; }
    }

    public class snfStokHareketleri
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.StokHareketleri _stok { get; set; }
    }

    public class snfCariHareketleri
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.CariHareketleri _cari { get; set; }
    }

    public class snfBankaHesaplar 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.BankaHesaplar _banka_hesaplar { get; set; }
    }

    public class snfBankalar 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.Bankalar _bankalar { get; set; }
    }

    public class snfBankaSubeler 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.BankaSubeler _banka_subeler { get; set; }
    }

    public class snfCariler 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.Cariler _cariler { get; set; }
    }

    public class snfCarilerBakiye 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.CarilerBakiye _cariler_bakiye { get; set; }
    }

    public class snfCekSenet 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.CekSenet _cek_senet { get; set; }
    }

    public class snfCekSenetIslemler 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.CekSenetIslemler _cek_senet_islemler { get; set; }
    }

    public class snfDovizler 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.Dovizler _dovizler { get; set; }
    }

    public class snfGrupKodlari 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.GrupKodlari _grup_kodlari { get; set; }
    }

    public class snfKasalar 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.Kasalar _kasalar { get; set; }
    }

    public class snfPlasiyerler 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.Plasiyerler _plasiyerler { get; set; }
    }

    public class snfRestaurantAdisyonKalem 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.RestaurantAdisyonKalem _restaurant_adisyon_kalem { get; set; }
    }

    public class snfRestaurantAdisyonKasa 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.RestaurantAdisyonKasa _restaurant_adisyon_kasa { get; set; }
    }

    public class snfRestaurantAdisyonUst 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.RestaurantAdisyonUst _restaurant_adisyon_ust { get; set; }
    }

    public class snfRestaurantMasalar 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.RestaurantMasalar _restaurant_masalar { get; set; }
    }

    public class snfRestaurantUrunListesi 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.RestaurantUrunListesi _restaurant_urun_listesi { get; set; }
    }

    public class snfStokBirim 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.StokBirim _stok_birim { get; set; }
    }

    public class snfStokFiyatlar 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.StokFiyatlar _stok_fiyatlar { get; set; }
    }

    /// <summary>
    /// Like the other wrappers, its Data member's name begins with an underscore (_stoklar), so any
    /// code that maps properties by name must use that exact spelling.
    /// </summary>
    public class snfStoklar 
    {
        public int Firma { get; set; }
        public DateTime WebTarih { get; set; }
        public Data.Stoklar _stoklar { get; set; }
    }

    /// <summary>
    /// snfSube and snfOdeme also carry a LisansNo string, of the same type as this one.
    /// </summary>
    public class snfLisans
    {
        public int Id { get; set; }
        public string LisansNo { get; set; }
    }

    /// <summary>
    /// Firma is int? here, unlike the int Firma of the wrapper classes. Assigning it to one of
    /// those needs .Value, which throws when it is null, or GetValueOrDefault(), which gives 0.
    /// </summary>
    public class snfSube
    {
        public int Id { get; set; }
        public int? Firma { get; set; }
        public string SubeAdi { get; set; }
        public string Ip { get; set; }
        public string Port { get; set; }
        public string Baglanti { get; set; }
        public string LisansNo { get; set; }
        /// <summary>
        /// lstKatalog starts as null. Callers must create the list before adding snfKatalog items,
        /// and a foreach over it throws NullReferenceException if it was never assigned.
        /// </summary>
        public List<snfKatalog> lstKatalog { get; set; }
    }
    
    /// <summary>
    /// Sube is a non-nullable int, the same type as snfSube.Id. Port is a string here as in
    /// snfSube, so numeric use requires parsing.
    /// </summary>
    public class snfKatalog
    {
        public int Sube { get; set; }
        public string Adi { get; set; }
        public string Tip { get; set; }
        public string Ip { get; set; }
        public string Port { get; set; }
        public string Baglanti { get; set; }
    }

    /// <summary>
    /// Id, CariId and StokId are non-nullable ints while every amount is nullable. Kar and Yuzde
    /// are stored, not computed, so SatisTutari 120 with AlisTutari 100 leaves Kar at whatever was
    /// assigned rather than 20.
    /// </summary>
    public class snfFaturaKarlilikRaporuKdvli
    {
        public int Id { get; set; }
        public string BelgeNo { get; set; }
        public int CariId { get; set; }
        public int StokId { get; set; }
        public string CariIsmi { get; set; }
        public DateTime? IslemTarihi { get; set; }
        public string StokIsim { get; set; }
        public decimal? AlisFiyati { get; set; }
        public decimal? AlisTutari { get; set; }
        public decimal? SatisMiktari { get; set; }
        public decimal? SatisFiyati { get; set; }
        public decimal? SatisTutari { get; set; }
        public decimal? Kar { get; set; }
        public decimal? Yuzde { get; set; }
    }

    /// <summary>
    /// Toplam and IslemTarihi are nullable, so an instance can carry a stock with no IslemTarihi
    /// value.
    /// </summary>
    public class snfIslemGormeyenStokRaporu
    {
        public int? StokId { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public decimal? Toplam { get; set; }
        public DateTime? IslemTarihi { get; set; }
    }

    /// <summary>
    /// Unlike most types here, every member is non-nullable. FirmaId, SubeId and Sure default to 0
    /// and Fiyat to 0m, so a zero may mean either unset or an actual zero.
    /// </summary>
    public class snfOdeme
    {
        public int FirmaId { get; set; }
        public int SubeId { get; set; }
        public string LisansNo { get; set; }
        public int Sure { get; set; }
        public decimal Fiyat { get; set; }
    }
}
