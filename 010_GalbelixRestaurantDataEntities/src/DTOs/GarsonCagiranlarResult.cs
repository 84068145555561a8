/*
 * Names one table by AdisyonNo, MasaAdi and AdisyonGuid, with Aktar as a settable flag.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.DTOs
{
    public class GarsonCagiranlarResult
    {
        public string AdisyonNo { get; set; }
        public string MasaAdi { get; set; }
        public bool Aktar { get; set; }
        public Guid AdisyonGuid { get; set; }
    }
}
