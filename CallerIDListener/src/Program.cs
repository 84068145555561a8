using System;
using System.Windows.Forms;
using CALDARIO;
using _CIDshowPlus;

namespace CallerIDListener
{
    /// <summary>
    /// The caller-ID listener the POS starts beside itself (FrmRestaurant, FrmBarcodeSales): it creates the
    /// caller-ID device controls and hands each incoming number to the POS, which listens on tcp 5005 as
    /// "TestService" (Remote.cTransfer). It runs until the POS ends it.
    /// </summary>
    public static class Program
    {
        public static CALDARIODevice.CALDARIOXControl Caldario;
        public static CIDshowPlusDevice.CIDshowPlusControl CidShowPlus;

        [STAThread]
        static void Main()
        {
            CihazlariBaslat();
            Application.Run();
        }

        /// <summary>Creates both devices, sends every call they report to the POS and starts them.</summary>
        public static void CihazlariBaslat()
        {
            Caldario = new CALDARIODevice.CALDARIOXControl();
            Caldario.OnCallerId += (ref string callTime, ref string phoneNumber, ref string message, ref string altTime, ref string altNumber,
                ref string altMessage, ref string calledNumber, ref string lineNumber, ref string r1, ref string r2, ref string r3) => AramaGonder(phoneNumber);
            ((CALDARIOX)Caldario).Connect();
            ((CALDARIOX)Caldario).Start();

            CidShowPlus = new CIDshowPlusDevice.CIDshowPlusControl();
            CidShowPlus.OnCallerID += (line, phoneNumber, time) => AramaGonder(phoneNumber);
            ((CIDshowPlus)CidShowPlus).Start();
        }

        /// <summary>
        /// Hands the number to the POS and returns its answer ("ok", or its busy message); null when no POS
        /// listens, so the call is dropped.
        /// </summary>
        public static string AramaGonder(string tel)
        {
            try
            {
                var pos = (Remote.cTransfer)Activator.GetObject(typeof(Remote.cTransfer), "tcp://localhost:5005/TestService");
                return pos.CallSlave(new Remote.kAction { s_Command = tel }).s_Result;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return null;
            }
        }
    }
}
