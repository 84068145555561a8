/*
 * Fetches order data from the remote API with token-authenticated GET requests: the cancel options
 * for one order, and a detailed order report for restaurants over a date range. The parsed JSON
 * comes back as a dynamic object. Both methods handle errors the same way. They read the JSON body
 * of an HTTP error and look at its top-level "message" property. An expired-token message triggers
 * a re-login and one recursive retry, and any other message is logged. Each retry builds a new
 * request, so it reads GetirParametreler.Token again after OturumAc.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace LanriTia
{
    public partial class GetirIslemler
    {
        /// <summary>
        /// The flag is per thread, so a retry on one thread does not stop a retry on another. It is
        /// set before the recursive call, so a second token failure goes to logging instead of
        /// looping. The finally block clears it even when the retry throws.
        /// </summary>
        [ThreadStatic]
        private static bool yenidenDeneniyor;

        public static dynamic SiparisIptalAciklamaListesi(string SiparisID)
        {
            // Callers get either the parsed JSON or this empty string. The string is returned when
            // no response arrives, or when an error is only logged.
            dynamic geridonusDegeri = "";
            try
            {
                WebRequest istekGonder = WebRequest.Create(GetirParametreler.ApiUrl + "/food-orders/" + SiparisID + "/cancel-options");
                istekGonder.Method = "GET";
                istekGonder.Headers.Add("token", GetirParametreler.Token);
                istekGonder.ContentType = "application/json";

                using (WebResponse cevap = istekGonder.GetResponse())
                {
                System.IO.Stream stream = cevap.GetResponseStream();
                StreamReader kaynakOku = new StreamReader(stream);
                geridonusDegeri = JsonConvert.DeserializeObject(kaynakOku.ReadToEnd());
                }

            }
            catch (WebException err)
            {
                WebResponse errResp = err.Response;
                // The failure produced no HTTP response, so nothing is parsed or logged and the
                // empty string is returned.
                if (errResp == null) return geridonusDegeri;

                using (Stream respStream = errResp.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(respStream);

                    dynamic objText = JsonConvert.DeserializeObject(reader.ReadToEnd());

                    // This loop walks the properties of the parsed body, so it expects a JSON
                    // object whose properties carry a Name and a Value. Properties other than
                    // "message" are ignored.
                    foreach (var item in objText)
                    {
                        if (item.Name == "message")
                        {
                            // On the second token failure the flag is already true, so the error
                            // falls through to the logging branch.
                            if (item.Value == "token handler not verified" && !yenidenDeneniyor)
                            {
                                // An expired token is the only error that is retried: log in, then
                                // call this method again with the same order ID, once; a retry
                                // that is refused again is logged.
                                OturumAc();
                                yenidenDeneniyor = true;
                                try { geridonusDegeri = SiparisIptalAciklamaListesi(SiparisID); }
                                finally { yenidenDeneniyor = false; }
                            }
                            else
                            {
                                // The log receives the server's message text and the full
                                // exception text.
                                MineTra.Hata.YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "SiparisIptalAciklamaListesi", System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, item.Value.ToString(), err.ToString());
                            }
                        }
                    }
                }
            }
            return geridonusDegeri;
        }

        public static dynamic SiparisRaporuAyrintili(string RestaUrantID, string BaslangicTarihi, string BitisTarihi)
        {
            dynamic geridonusDegeri = "";
            
            try
            {
                // The restaurant IDs and both dates are appended to the query string exactly as
                // the caller passes them. For example, "1" with two dates gives
                // startDate=…&endDate=…&restaurantIds=1.
                WebRequest istekGonder = WebRequest.Create(GetirParametreler.ApiUrl + "/food-orders/report/details?startDate=" + BaslangicTarihi + "" +
                                                           "&endDate=" + BitisTarihi + "&restaurantIds=" + RestaUrantID + "");
                istekGonder.Method = "GET";
                istekGonder.Headers.Add("token", GetirParametreler.Token);
                istekGonder.ContentType = "application/json";
          
                using (WebResponse cevap = istekGonder.GetResponse())
                {
                    StreamReader streamReader = new StreamReader(cevap.GetResponseStream());
                    geridonusDegeri = JsonConvert.DeserializeObject(streamReader.ReadToEnd());
                    cevap.Close();
                }

            }
            catch (WebException err)
            {
                WebResponse errResp = err.Response;
                // When there is no HTTP response there is no body to inspect, so the empty string
                // is returned without logging.
                if (errResp == null) return geridonusDegeri;

                using (Stream respStream = errResp.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(respStream);

                    dynamic objText = JsonConvert.DeserializeObject(reader.ReadToEnd());

                    foreach (var item in objText)
                    {
                        if (item.Name == "message")
                        {
                            if (item.Value == "token handler not verified" && !yenidenDeneniyor)
                            {
                                // Same re-login and single retry as the cancel-options call,
                                // with identical arguments.
                                OturumAc();
                                yenidenDeneniyor = true;
                                // The retry's result replaces the return value, so a successful
                                // second attempt looks the same to the caller as a first-try
                                // success.
                                try { geridonusDegeri = SiparisRaporuAyrintili(RestaUrantID,BaslangicTarihi,BitisTarihi); }
                                finally { yenidenDeneniyor = false; }
                            }
                            else
                            {
                                 MineTra.Hata.YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "SiparisRaporuAyrintili", System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, item.Value.ToString(), err.ToString());
                            }
                        }
                    }
                }
            }
            // Returns either the parsed report, the retry's result, or the empty string after a
            // logged error.
            return geridonusDegeri;
        }
    }

}
