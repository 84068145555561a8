/*
 * Holds one named setting whose value is a string, so callers parse Deger into whatever type they
 * need.
 */
using System;


namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class OzelParametreler
    {
        public int ParametreID { get; set; }
        public string ParametreAdi { get; set; }
        public string Deger { get; set; }
        public string Modul { get; set; }
        public DateTime? KayitZamani { get; set; }
    }
}
