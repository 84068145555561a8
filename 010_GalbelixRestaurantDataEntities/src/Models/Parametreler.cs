/*
 * Has the members of OzelParametreler plus SubeID and KullaniciAdi; Deger is again a string that
 * callers parse.
 */
using System;


namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class Parametreler
    {
        public int ParametreID { get; set; }
        public int? SubeID { get; set; }
        public string ParametreAdi { get; set; }
        public string Deger { get; set; }
        public string Modul { get; set; }
        public DateTime? KayitZamani { get; set; }
        public string KullaniciAdi { get; set; }
    }
}
