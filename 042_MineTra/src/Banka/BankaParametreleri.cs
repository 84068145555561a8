/*
 * Holds three bank settings as plain properties, with Ondalik kept as a string rather than a
 * number.
 */
namespace MineTra.Banka
{
    public class BankaParametreleri
    {
        public string Ondalik { get; set; }
        public bool Dovizli { get; set; }
        public string DovizBirimi { get; set; }
    }
}
