/*
 * Has the same four members as GarsonCagiranlarResult but is a separate type with no shared base.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.DTOs
{
    public class HesapIsteyenlerResult
    {
        public string AdisyonNo { get; set; }
        public string MasaAdi { get; set; }
        public Guid AdisyonGuid { get; set; }
        public bool Aktar { get; set; }
    }
}
