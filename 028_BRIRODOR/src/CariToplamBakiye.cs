/*
 * Holds the debit total, credit total and balance for one currency as nullable decimals, so a
 * missing figure stays null rather than zero.
 */
using System;
using BRIRODOR.Cari;
using System.Windows.Forms;
using BRIRODOR.Genel;
using System.Data.Entity;

namespace BRIRODOR
{
    namespace Cari
    {

        public class CariToplamBakiye
        {
            public string DovizCinsi { get; set; }
            public Nullable<decimal> ToplamBorc { get; set; }
            public Nullable<decimal> ToplamAlacak { get; set; }
            public Nullable<decimal> Bakiye { get; set; }
        }
    }
}
