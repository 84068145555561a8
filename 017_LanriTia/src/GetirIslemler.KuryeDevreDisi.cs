/*
 * Asks the remote API to disable the restaurant's courier state and reports success as a boolean.
 * The request carries the stored token, and the reply's JSON "result" field decides the outcome.
 * On an HTTP error, the error body's "message" field is read. An empty-token message triggers a
 * login and one retry, and any other message is logged.
 */
using MineTra.Hata;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;

namespace LanriTia
{
    public partial class GetirIslemler
    {
        public static bool KuryeDurumunuDevreDisiBirak()
        {
            // Stays false unless a "result" field is read, so a failure before parsing returns
            // false.
            bool status = false;
            try
            {
                WebRequest request = WebRequest.Create(
                                   GetirParametreler.ApiUrl + "/restaurants/courier/disable");
                request.Method = "POST";
                request.Headers.Add("token", GetirParametreler.Token);
                dynamic item;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    item = JsonConvert.DeserializeObject(reader.ReadToEnd());
                // Iterates the parsed JSON object's properties; when there are several "result"
                // properties the last one wins.
                foreach (var i in item)
                {
                    if (i.Name == "result")
                    {
                        status = Convert.ToBoolean(i.Value);
                    }
                }
            }
            catch (System.Net.WebException e)
            {
                WebResponse errorResponse = e.Response;
                // With no response, such as a connection failure, there is no body to read, so
                // false is returned.
                if (errorResponse == null)
                {
                    return status;
                }
                using (Stream responseStream = errorResponse.GetResponseStream())
                {
                    StreamReader err = new StreamReader(responseStream);
                    dynamic item = JsonConvert.DeserializeObject(err.ReadToEnd());
                    foreach (var i in item)
                    {
                        if (i.Name == "message")
                        {
                            // Matched by exact text, so a reworded server message skips the login
                            // and is only logged.
                            if (i.Value == "child \"token\" fails because [\"token\" is not allowed to be empty]")
                            {
                                // Login
                                GetirIslemler.OturumAc();
                                // The retry is made only when login supplied a token, and its own
                                // result is returned.
                                return !string.IsNullOrEmpty(GetirParametreler.Token) && GetirIslemler.KuryeDurumunuDevreDisiBirak();
                            }
                            // Logs each non-token "message" property along with the full
                            // exception.
                            YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "KuryeDurumunuDevreDisiBirak", System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, i.Value.ToString(), e.ToString());
                        }
                    }
                }
            }
            return status;
        }
    }
}
