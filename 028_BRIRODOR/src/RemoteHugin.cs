/*
 * Defines the objects that cross a .NET Remoting boundary. cTransfer is the marshal-by-reference
 * endpoint, and kAction and kResponse are the serializable request and reply, which are copied by
 * value. CallSlave passes each request to the handler subscribed to ev_SlaveCall and returns that
 * handler's reply, so a handler must be attached before the first call.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Windows.Forms;
using BRIRODOR.Genel;
using System.Data.Common;
using BRIRODOR.Fatura;
using BRIRODOR.Stok;

namespace BRIRODOR
{
    #region Defs
    namespace Yazarkasa
    {
        public static class RemoteHugin
        {

            public class cTransfer : MarshalByRefObject
            {
                public delegate kResponse del_SlaveCall(kAction k_Action);
                public event del_SlaveCall ev_SlaveCall;

                //Remote
                public kResponse CallSlave(kAction k_Action)
                {
                    // With no subscriber the event is null and this throws NullReferenceException.
                    // With several subscribers, only the last handler's reply is returned.
                    return ev_SlaveCall(k_Action);
                }

                public override Object InitializeLifetimeService()
                {
                    // Returning null gives the object an infinite lease, so the remoting runtime
                    // does not drop it while it sits idle.
                    return null;
                }
            }

            [Serializable()]
            public struct kAction
            {
                public DataTable urunListesi;
                public String Islem;
                public decimal NakitOdeme;
                public decimal KrediKartiOdeme;
                public decimal VersiyeOdeme;
                public decimal IndirimTutari;
                public String TCKN_VKN;
                public String FaturaNo;
                public Int32 BelgeTipi;
            }

            [Serializable()]
            public struct kResponse
            {
                /// <summary>
                /// Nullable, so a reply can carry no result code at all.
                /// </summary>
                public UInt32? s_Result;
                public String hataMesaji;
            }
        }
    } //Yazar Kasa
    #endregion
}
