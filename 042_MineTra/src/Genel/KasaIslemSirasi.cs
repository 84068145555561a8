namespace MineTra.Genel
{
    /// <summary>
    /// Which amount the user changed last, so the currency calculation knows what to derive from
    /// what.
    /// </summary>
    public enum KasaIslemSirasi
    {
        Tutar,
        DovizTutar,
        DOVIZ,
        Miktar,
        TutariDegistir,
        OnceBirimKur,
        OnceTutarKur
    }
}
