namespace TalteTia
{
    /// <summary>
    /// The account a quick-sale or restaurant payment is booked to by default (a till or a POS
    /// bank account): its ID, code and name as the payment rows carry them.
    /// </summary>
    public class HizliSatis_DefaultPos
    {
        public string KodID { get; set; }
        public string Kod { get; set; }
        public string Isim { get; set; }
    }
}
