namespace MineTra.Genel
{
    /// <summary>
    /// Kinds of group code. The member name itself is stored in GrupKodlari.Tur, so a name must
    /// not change once rows use it.
    /// </summary>
    public enum GrupKoduTur
    {
        Cari1,
        Cari2,
        Cari3,
        Cari4,
        Cari5,
        Cari6,
        CariGrupKodu,
        CariHesap,
        CariHesap1,
        CariHesap2,
        CariHesap3,
        CariHesap4,
        CariHesap5,
        GrupKodu1,
        GrupKodu2,
        GrupKodu3,
        GrupKodu4,
        GrupKodu5,
        GrupKodu6,
        YE1,
        YE2,
        YE3,
        YE4,
        YE5,
        YE6,
        Depo1,
        Depo2,
        DepoA,
        DepoB,
        DepoC,
        Depo_Transfer_Kodu,
        KasaHareket,
        KasaRaporKodlari,
        StokHareket,
        BankaKartaRaporKodu1,
        BelgeGrubu,
        IslemKodu,
        Gelir,
        Tanim1,
        MasaKodu,
        MasaKategori,
        MasaKategoriIcGrup,
        RestaurantMasaIcGruplari,
        RestaurantUrunGruplari,
        RestaurantUrunKategori,
        RestaurantUrunKategoriAlt
    }
}
