/*
 * Holds one group code row; GrupKodID is the only non-nullable member, so a new instance has it at
 * 0 and every other member null.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class GrupKodlari
    {
        public int GrupKodID { get; set; }
        public string GrupKod { get; set; }
        public string GrupIsim { get; set; }
        public string Tur { get; set; }
        public DateTime? KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public string Aciklama1 { get; set; }
    }
}
