/*
 * Holds two string settings, Ondalik and VarsayilanIslemTuru, with no validation.
 */
namespace MineTra.Cari
{
    public class CekSenetParametreleri
    {
        public string Ondalik { get; set; }
        public string VarsayilanIslemTuru { get; set; }
    }
}
