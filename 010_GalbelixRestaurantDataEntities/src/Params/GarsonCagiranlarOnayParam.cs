/*
 * Bundles two strings and a Guid into one argument object, with no logic.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class GarsonCagiranlarOnayParam
    {
        public string MasaAdi { get; set; }
        public string AdisyonNo { get; set; }
        public Guid AdisyonGuid { get; set; }
    }
}
