namespace CalraBex
{
    /// <summary>
    /// Absent from the first commit. How Listeler.FrmCariListe opens: the customer list, the
    /// customer-only list or the movement report. The other names are those the callers in 007 and
    /// 032 open it with; each stands for the mode its name says.
    /// </summary>
    public enum CariListesiAcilisTipi
    {
        CariListesi,
        MusteriListesi,
        CariHareketListesi,
        CariListeARP = CariListesi,
        CariHesaplar = CariListesi,
        MusteriHesaplari = MusteriListesi,
        Hareketler = CariHareketListesi,
        CariHareketleri = CariHareketListesi,
        FinansalAnaliz = CariListesi,
        CariFinansalAnalizRaporu = CariListesi
    }
}
