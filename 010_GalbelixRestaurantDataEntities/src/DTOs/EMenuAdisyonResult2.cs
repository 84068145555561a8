/*
 * Repeats every member of EMenuAdisyonResult with the same names and types. The two classes share
 * no base type or interface, so turning one into the other means copying each property.
 */
using System;


namespace Galbelix.Restaurant.Data.Entities.DTOs
{
    public class EMenuAdisyonResult2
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
