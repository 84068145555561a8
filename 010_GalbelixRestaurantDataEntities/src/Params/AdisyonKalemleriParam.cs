/*
 * Bundles an int, a string and a Guid into one argument object, with no logic.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class AdisyonKalemleriParam
    {
        public int MasaID { get; set; }
        public string AdisyonNo { get; set; }
        public Guid AdisyonGuid { get; set; }
    }
}
