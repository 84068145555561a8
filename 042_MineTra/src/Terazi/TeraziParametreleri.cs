/*
 * Holds a scale brand and a file path as plain, unvalidated strings.
 */
namespace MineTra.Terazi
{
    public class TeraziParametreleri
    {
        public string TeraziMarkasi { get; set; }
        public string DosyaYolu { get; set; }
    }
}
