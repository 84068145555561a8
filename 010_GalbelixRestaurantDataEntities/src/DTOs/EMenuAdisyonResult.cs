/*
 * Holds one bill line keyed by KalemGuid, with Aktar as a settable per-line flag.
 * EMenuAdisyonResult2 has the same members, so values move between the two only by copying.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.DTOs
{
    public class EMenuAdisyonResult
    {
        public Guid KalemGuid { get; set; }
        public int StokID { get; set; }
        public string StokKodu { get; set; }
        public string UrunIsim { get; set; }
        public string UrunMusteriAciklama { get; set; }
        public decimal UrunMiktar { get; set; }
        public decimal Miktar { get; set; }
        public decimal Tutar { get; set; }
        public string AdisyonNo { get; set; }
        public int MasaID { get; set; }
        public bool Aktar { get; set; }
    }
}
