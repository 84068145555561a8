/*
 * Holds user settings as plain get/set properties with no logic: two HizliSatis_ string defaults,
 * a GoogleTakvim flag with three string values beside it, and the CepRaporlamaKullan flag.
 */
namespace MineTra.Ayarlar
{
    public class KullaniciParametreleri
    {
        
        public string HizliSatis_VarsayilanKasa { get; set; }
        public string HizliSatis_VarsayilanPos { get; set; }

        public bool GoogleTakvimAktif { get; set; }
        public string GoogleTakvimClientID { get; set; }
        public string GoogleTakvimClientSecret { get; set; }
        public string GoogleTakvimKullaniciAdi { get; set; }

        public bool CepRaporlamaKullan { get; set; }

    }
}
