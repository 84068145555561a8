/*
 * Asks the remote API to enable the courier service and reports whether it succeeded.
 * KuryeDurumunuAktifEt sends a POST with the stored token and reads the boolean "result" field
 * from the JSON reply. It returns false when that field is absent or the request fails. If the
 * server rejects the call because the token is empty, it calls OturumAc and retries itself. Any
 * other error message is logged through YKHata.Kaydet.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Data.SqlClient;
using System.Xml.Serialization;
using DevExpress.Utils;
using MineTra.Hata;

namespace LanriTia
{
    public partial class GetirIslemler
    {
        public static bool KuryeDurumunuAktifEt()
        {
            // Starts as false, so any failed or unparsed call reports the courier as not enabled.
            bool vKuryeDurumu = false;
            try
            {

                var httpWebRequest2 = (HttpWebRequest)WebRequest.Create(GetirParametreler.ApiUrl + "/restaurants/courier/enable");
                httpWebRequest2.Method = "POST";
                httpWebRequest2.Headers.Add("token", GetirParametreler.Token);
                // GetResponse throws a WebException for non-success HTTP statuses, which sends
                // control to the catch block below.
                var httpResponse2 = httpWebRequest2.GetResponse();
                using (var streamReader = new StreamReader(httpResponse2.GetResponseStream()))
                {
                    dynamic result = JsonConvert.DeserializeObject(streamReader.ReadToEnd());

                    // Iterating the dynamic result walks its top-level JSON properties by name.
                    foreach (var item in result)
                    {
                        if (item.Name == "result")
                        {
                            vKuryeDurumu = Convert.ToBoolean(item.Value);
                        }
                    }

                }

            }
            catch (WebException w)
            {

                // Response is null for failures with no HTTP reply, such as a connection error,
                // and those fall through to return false.
                var response = w.Response;

                if (response != null)
                {
                    using (var hatastream = response.GetResponseStream())
                    {
                        //Response içinden dönen JSON cevabı okuyoruz.
                        var hatareader = new StreamReader(hatastream);
                        dynamic result = JsonConvert.DeserializeObject(hatareader.ReadToEnd());

                        foreach (var item in result)
                        {
                            if (item.Name == "message")
                            {
                                // Only this exact empty-token message triggers a login, and any
                                // other message text is logged instead.
                                if (item.Value == "child \"token\" fails because [\"token\" is not allowed to be empty]")
                                {
                                    OturumAc();
                                    // Tekrar istek gönderdik: only when login supplied a token,
                                    // and its own result is returned.
                                    return !string.IsNullOrEmpty(GetirParametreler.Token) && KuryeDurumunuAktifEt();
                                }
                                YKHata.Kaydet(typeof(YKHata), GetirParametreler.Sorgu, DateTime.Now.ToString(), "KuryeDurumunuAktifEt", 
                                System.Reflection.MethodInfo.GetCurrentMethod().Name ,
                                Application.ProductVersion, item.Value.ToString(), w.ToString());
                            }
                        }
                    }
                }
                
            }
            // Exceptions other than WebException, such as a JSON parse failure, are not caught and
            // reach the caller.
            return vKuryeDurumu;
        }
    }
}
