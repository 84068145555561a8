namespace MineTra.Banka
{
    /// <summary>
    /// Actions on bank movements; values are implicit and follow declaration order.
    /// </summary>
    public enum BankaHareketIslem
    {
        Ekle,
        Sil,
        Kaydet,
        Vazgec, 
        Yenile
    }

    /// <summary>
    /// Actions on a bank record itself; values are implicit and follow declaration order.
    /// </summary>
    public enum BankaIslem
    {
        YeniKaydet,
        Kaydet,
        Sil,
        Vazgec,
        // Members the callers use, appended so the values above keep their numbers.
        Clear,
        Delete,
        Ekle,
        Save,
        Yenikaydet
    }

    /// <summary>
    /// Selects between the credit list and the credit report.
    /// </summary>
    public enum KrediListesiIslem
    {
        KrediListesi,
        KrediRaporu,
        // Members the callers use, appended so the values above keep their numbers.
        Standart
    }
}

namespace MineTra.Cari
{
    /// <summary>
    /// Selects between current-account movements and their report.
    /// </summary>
    public enum CariIslem
    {
        CariHareketleri,
        CariHareketRaporu
    }

    
}

namespace MineTra.Fatura
{
    /// <summary>
    /// Kinds of invoice, dispatch, order, request and warehouse operations. Values follow
    /// declaration order, so inserting a member shifts every later value.
    /// </summary>
    public enum FatIslem
    {
        SatisFaturasi,
        AlisFaturasi,
        SatisIrsaliyesi,
        AlisIrsaliyesi,
        AlinanSiparis,
        VerilenSiparis,
        Fatura,
        Irsaliye,
        Siparis,        
        Talep,
        Teklif,
        TalepTeklifListesi,
        AmbarGiris,
        AmbarCikis,
        AmbarGirisCikis,
        DepoTransferi,
        Masraf,
        // Members the callers use, appended so the values above keep their numbers.
        AlTeklifFaturasi,
        Alim,
        AlinanMalHizmet,
        Alis,
        AlisSiparis,
        Bos,
        DepoTransfer,
        DepolarArasiTransfer,
        Ekleme,
        GelenProforma,
        GidenProforma,
        Hizli_Satislar,
        Iade,
        IadeAlim,
        IadeAlma,
        IadeIrsaliyesi,
        ImalattanDepoyaAktar,
        IrsaliyeHizmet,
        Istisna,
        KonsinyeAlis,
        Masal,
        MasrafFisi,
        MusteriSiparisFisi,
        Perakende,
        Proforma,
        SatinAlma,
        Satis,
        SatisFisi,
        SatisIrsaliye,
        SatisSiparis,
        Satislar,
        TedarikciKontrolListesi,
        TedarikciSiparisFisi,
        TedarikciSiparisListesi,
        TeklifFaturasi,
        Tumu,
        Uretim,
        UretimAzalt,
        Yeni
    }

    /// <summary>
    /// Some member names use Turkish letters, so any code that matches them by name must use those
    /// exact characters.
    /// </summary>
    public enum FatTur
    {
        Fatura,
        İrsaliye,
        TalepTeklif,
        İade,
        Proforma,
        Konsinye,
        HızlıSatış,
        Restaurant,
        Siparis,
        AmbarGirisCikis,
        DepoTransferi,
        Tevkifat,
        İstisna,
        ÖzelMatrah,
        İhraçKayıtlı,
        SGK
    }

    /// <summary>
    /// Record actions.
    /// </summary>
    public enum KayitIslemi
    {
        Yeni,
        Kaydet,
        Sil,
        Vazgec,
        Temizle,
        Yenile,
        // Members the callers use, appended so the values above keep their numbers.
        Ekle,
        EkleIslemi,
        Ekleme,
        GeciciKaydet,
        MailGonder,
        SilIslemi,
        Silme,
        UpdateIslemi,
        VazgecIslemi,
        Yazdir,
        YeniKayit
    }
}
