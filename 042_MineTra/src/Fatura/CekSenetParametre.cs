namespace MineTra.Fatura
{
    /// <summary>
    /// Cheque and note reminder settings; both stay null until read, and no reminder is made
    /// while either is null.
    /// </summary>
    public class CekSenetParametre
    {
        public string HatirlatilacakKullanicilar { get; set; }
        public string HatirlatmaSuresi { get; set; }
    }
}
