/*
 * Asks the Getir API to mark the restaurant open with a PUT carrying the stored token, returning
 * true only when the reply status is OK. When the call throws a WebException with a response, its
 * JSON body is scanned for a "message" field. The empty-token message triggers OturumAc and one
 * retry, whose result is returned; any other message is logged through YKHata.Kaydet. A
 * thread-static flag limits this to a single retry per thread.
 */
using DevExpress.XtraEditors;
using MineTra.Hata;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;


namespace LanriTia

{
    public partial class GetirIslemler
    {
        /// <summary>
        /// Set only around the recursive retry and cleared in finally, so a second empty-token
        /// failure inside the retry falls through to logging instead of recursing again.
        /// </summary>
        [ThreadStatic]
        private static bool restaurantAcYenidenDeneniyor;
        public static bool RestaurantDurumunuAc()
        {
            // Stays false on every failure path, including a WebException that carries no
            // response.
            bool sonuc = false;
            try
            {
                var request = WebRequest.Create(GetirParametreler.ApiUrl + "/restaurants/status/open");
                request.Method = "PUT";
                request.Headers.Add("token", GetirParametreler.Token);
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                var httpResponse = (HttpWebResponse)request.GetResponse();
                // Compares the enum name, so only status 200 counts as success.
                if (httpResponse.StatusCode.ToString() == "OK")
                {
                    sonuc = true;
                }
                }
            }
            catch (WebException ex)
            {
                var response = ex.Response;
                if (response == null)
                {
                    return sonuc;
                }
                using (var stream = response.GetResponseStream())
                {

                    StreamReader reader = new StreamReader(stream);
                    // The body is parsed as dynamic JSON, and iterating it yields name/value
                    // properties.
                    dynamic siparisal = JsonConvert.DeserializeObject(reader.ReadToEnd());
                    foreach (var alan in siparisal)
                    {
                        if (alan.Name == "message")
                        {
                            if (alan.Value == "child \"token\" fails because [\"token\" is not allowed to be empty]" && !restaurantAcYenidenDeneniyor)
                            {
                                OturumAc();
                                restaurantAcYenidenDeneniyor = true;
                                try
                                {
                                    // Reports the outcome of the retry.
                                    return RestaurantDurumunuAc();
                                }
                                finally
                                {
                                    restaurantAcYenidenDeneniyor = false;
                                }
                            }

                            // Reached only for messages that did not trigger the retry, since that
                            // path returns earlier.
                            MineTra.Hata.YKHata.Kaydet(typeof(YKHata), GetirParametreler.Sorgu, DateTime.Now.ToString(), "RestaurantDurumunuAc", System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, alan.Value.ToString(), ex.ToString());
                        }
                    }
                }
            }

            return sonuc;
        }
    }
}
