/*
 * Nests shared enums inside Enumlar, so callers write Enumlar.PlasiyerKomisyonCesitleri.
 */
namespace OrtakIslemler
{
    public class Enumlar
    {
        public enum PlasiyerKomisyonCesitleri
        {
            /// <summary>
            /// Explicit values pin the stored integers; 0 is also the default.
            /// </summary>
            PlasiyerBazinda = 0,
            StokBazinda = 1
        }
    }
}
