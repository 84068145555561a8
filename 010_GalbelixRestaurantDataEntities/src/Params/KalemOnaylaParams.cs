/*
 * Bundles a Guid, a string and an int into one argument object, with no logic.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class KalemOnaylaParams
    {
        public Guid KalemGuid { get; set; }
        public string AdisyonNo { get; set; }
        public int MasaID { get; set; }
    }
}
