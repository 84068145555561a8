/*
 * Holds three nullable decimal totals, GirenMiktar, CikanMiktar and Bakiye; nothing here computes
 * them.
 */
using System;

namespace BRIRODOR.Stok
{
    public class StokToplamBakiye
    {
        public Nullable<decimal> GirenMiktar { get; set; }
        public Nullable<decimal> CikanMiktar { get; set; }
        public Nullable<decimal> Bakiye { get; set; }
    }
}
