namespace MineTra.Rapor
{
    /// <summary>
    /// Export targets for RaporAktar. The upper-case names callers also use are the same values
    /// under another name: XLSX and Excel2007Formatinda are Excel, PDF is Pdf, Mail is MailGonder,
    /// RESIM is Resim.
    /// </summary>
    public enum RaporAktarTipi
    {
        Excel,
        Pdf,
        MailGonder,
        Resim,

        XLSX = Excel,
        Excel2007Formatinda = Excel,
        PDF = Pdf,
        Mail = MailGonder,
        RESIM = Resim
    }
}
