/*
 * Has the same three members and types as AdisyonKalemleriParam, kept as a separate argument type
 * with no logic.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class EMenuKalemAdisyonuParam
    {
        public int MasaID { get; set; }
        public string AdisyonNo { get; set; }
        public Guid AdisyonGuid { get; set; }
    }
}
