/*
 * Defines the same remoting pattern as RemoteHugin with a wider request and a reply that adds a
 * unique id and a cancel flag. cTransfer forwards each kAction to the handler on ev_SlaveCall and
 * returns its kResponse, and its infinite lease keeps the endpoint alive. The request bundles what
 * one operation may need, from a connection string and data tables to payment totals, customer
 * identifiers and document details.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Windows.Forms;
using BRIRODOR.Genel;
using System.Data.Common;
using BRIRODOR.Fatura;
using System.Data.SqlClient;


namespace BRIRODOR
{
    #region Defs
    public static class RemoteIngenico
    {

        public class cTransfer : MarshalByRefObject
        {
            public delegate kResponse del_SlaveCall(kAction k_Action);
            public event del_SlaveCall ev_SlaveCall;

            //Remote
            public kResponse CallSlave(kAction k_Action)
            {
                // Throws NullReferenceException if no handler is subscribed. With several
                // handlers, only the last reply is returned.
                return ev_SlaveCall(k_Action);
            }

            public override Object InitializeLifetimeService()
            {
                // A null lease never expires, so the endpoint stays reachable for the life of the
                // process.
                return null;
            }
        }

        [Serializable()]
        public struct kAction
        {
            public String s_ConnectionString;
            public String s_Islem;
            public String s_SirketAdi;
            public DataTable dataTable;               
            public DataTable IngenicoParcaliOdeme;
            /// <summary>
            /// Cash and card totals are unsigned integers, so they hold no fractions or negatives.
            /// A fractional amount is lost unless the caller scales it first, unlike the decimal
            /// discount fields below.
            /// </summary>
            public UInt32 NakitToplam;
            public UInt32 KrediToplam;
            public String tckNo;
            public String vknNo;
            public String FaturaNo;
            public Boolean tahsilat;
            public Boolean veresiye;
            public UInt32 stanno;
            public UInt32 batchno;
            public String terminalno;
            public String uniqid;
            public String Tip;
            public DataTable Indirimler;
            public decimal ParcaliToplamIndirim;
            public decimal CariTahsilatToplami;
            public String MusteriAdSoyadUnvan;
            public bool NakitOrKredi;
            public string BelgeNo;
            public DateTime BelgeTarihi;
            public GenelEnumlar.CariTahsilatTipi cariTahsilatTipi;
        }

        [Serializable()]
        public struct kResponse
        {
            /// <summary>
            /// Nullable, so a reply may omit the result code. uniqid and FisIptal are filled
            /// independently of it.
            /// </summary>
            public UInt32? s_Result;
            public String uniqid;
            public Boolean FisIptal;
        }
    } //Yazar Kasa
    #endregion
}
