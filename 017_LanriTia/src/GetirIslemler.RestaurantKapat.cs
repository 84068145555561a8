/*
 * Asks the Getir API to close the restaurant with an authenticated PUT and reports whether the
 * close succeeded. A successful reply is read for its result field and its HTTP status. A failed
 * reply is read for its message field. If that message says the token was empty, the method signs
 * in again and retries once. Any other message, or a retry that was skipped, is written to the
 * error log.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace LanriTia
{
    public partial class GetirIslemler
    {

        /// <summary>
        /// Per-thread guard that limits the recursive retry to one level. Each thread has its own
        /// copy, and it starts as false.
        /// </summary>
        [ThreadStatic]
        private static bool restaurantKapatTekrarDeneniyor;

        /// <summary>
        /// Returns false when there is no response, or when the reply has no true result and is not
        /// OK; otherwise returns true.
        /// </summary>
        public static bool RestaurantDurumunuKapat()
        {
            bool restaurantDurumu = false;
            try
            {
                WebRequest webRequest = WebRequest.Create(GetirParametreler.ApiUrl + "/restaurants/status/close");
                webRequest.Method = "PUT";
                webRequest.Headers.Add("token", GetirParametreler.Token);

                using (var cevap1 = webRequest.GetResponse())
                {
                Stream dataStream = cevap1.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                dynamic sonuc = JsonConvert.DeserializeObject(reader.ReadToEnd());
                // Walks the top-level JSON properties. If no property is named result, the value
                // stays false.
                foreach (dynamic item in sonuc)
                {
                    if (item.Name == "result")
                    {
                        restaurantDurumu = Convert.ToBoolean(item.Value);
                    }
                }

                //Eğer Status OK ise önceki isteğimizin sonucu Kapalı çıkacaktır.
                var cevap2 = (HttpWebResponse)webRequest.GetResponse();
                // The status is compared by its enum name, so an OK response sets true even when
                // result was false.
                if (cevap2.StatusCode.ToString() == "OK")
                    restaurantDurumu = true;
                }
            }
            catch (WebException webEx)
            {
                var response = webEx.Response;
                // A failure with no response, such as a connection error, returns false without
                // logging anything.
                if (response == null)
                    return false;
                using (Stream stream = response.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(stream);
                    dynamic sonuc = JsonConvert.DeserializeObject(reader.ReadToEnd());

                    foreach (dynamic item in sonuc)
                    {
                        if (item.Name == "message")
                        {
                            //Beklenmeyen bir hata olursa daha önceki tarihli token'ı kullanmış olabiliriz.
                            //Bu durumda yeni bir Token alınmalı ve tekrardan işlem yapılabilmelidir.
                            if (item.Value == "child \"token\" fails because [\"token\" is not allowed to be empty]")
                            {
                                // While the flag is set, the same message during the retry skips
                                // this branch and falls through to logging, so the recursion ends.
                                if (!restaurantKapatTekrarDeneniyor)
                                {
                                    restaurantKapatTekrarDeneniyor = true;
                                    try
                                    {
                                        OturumAc();
                                        // The retry is made once and its result is returned; it runs
                                        // with whatever token OturumAc leaves in GetirParametreler.Token.
                                        return RestaurantDurumunuKapat();
                                    }
                                    finally
                                    {
                                        // Clearing the flag in finally lets later calls on this
                                        // thread retry again, even if OturumAc throws.
                                        restaurantKapatTekrarDeneniyor = false;
                                    }
                                }
                            }

                            // One log entry is written for each message property that reaches this
                            // point.
                            MineTra.Hata.YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "RestaurantDurumunuKapat", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, item.Value.ToString(), webEx.ToString());
                        }
                    }
                }
            }

            return restaurantDurumu;
        }
    }
}
