/*
 * Holds production settings, an Ondalik string and a DepoKullan flag, unvalidated.
 */
namespace MineTra.Uretim
{
    public class UretimParametreleri
    {
        public string Ondalik { get; set; }
        public bool DepoKullan { get; set; }
    }
}
