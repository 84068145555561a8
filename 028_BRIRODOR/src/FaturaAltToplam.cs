/*
 * Carries the invoice footer totals as strings rather than numbers, so each value is kept already
 * formatted and must be parsed before any arithmetic.
 */
using BRIRODOR.Cari;
using System.Windows.Forms;
using BRIRODOR.Genel;
using System.Data.Entity;


namespace BRIRODOR
{
    namespace Fatura
    {
        public class FaturaAltToplam
        {
            /// <summary>
            /// None of the properties has a default, so a total that was never assigned reads as
            /// null, not as "0".
            /// </summary>
            public string txtToplam { get; set; }
            public string txtSatirIskontosu { get; set; }
            public string txtAltIskonto { get; set; }
            public string txtIskontoTutar1 { get; set; }
            public string txtAraToplam { get; set; }
            public string txtToplamIskonto { get; set; }
            public string txtHesaplananKdv { get; set; }
            public string txtOdenecekKdv { get; set; }
            public string txtTevkifatTutari { get; set; }
            public string txtTLGenelToplam { get; set; }
            public string txtFaturaToplami { get; set; }
            public string txtDovizGenelToplam { get; set; }
            public string txtDovizTuruToplam { get; set; }
            public string txtOtvTutari { get; set; }
            
            /// <summary>
            /// Set apart from the txt-prefixed totals but, like them, a string, so its value is
            /// held as text rather than as a number.
            /// </summary>
            public string Yuvarlama { get; set; }

        }
    }
}
