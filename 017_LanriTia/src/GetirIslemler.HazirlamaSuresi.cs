/*
 * Sends a PUT with the given average preparation time to GetirParametreler.ApiUrl, authenticated
 * by the token header. A top-level "result" property in the JSON reply counts as success:
 * RestaurantBilgiler.OrtalamaHazirlamaSuresi is updated and true is returned. For a WebException
 * that carries a response, the error body's "message" is logged through
 * MineTra.Hata.YKHata.Kaydet, and false is returned.
 */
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
        public static bool OrtalamaHazirlamaSuresiGuncelle(string Sure)
        {
            // Stays false unless the reply contains "result", so every failure path returns false.
            var donusDegeri = false;
            try
            {
                var request = WebRequest.Create(GetirParametreler.ApiUrl + "/restaurants/average-preparation-time");
                request.Method = "PUT";

                // Sure is concatenated unquoted, so it must already be numeric text; "15" gives
                // {"averagePreparationTime" : 15}.
                var postData = "{\"averagePreparationTime\" : " + Sure + "}";
                var data = System.Text.Encoding.UTF8.GetBytes(postData);
                request.Headers.Add("token", GetirParametreler.Token);
                request.ContentType = "application/json";
                // ContentLength is the UTF-8 byte count and is set before the request stream is
                // opened.
                request.ContentLength = data.Length;
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(data, 0, data.Length);
                    requestStream.Close();
                }

                using (WebResponse response = request.GetResponse())
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    dynamic jsonClass = JsonConvert.DeserializeObject(sr.ReadToEnd());
                    foreach (dynamic dynamicClass in jsonClass)
                    {
                        // Only the presence of a "result" property matters here; its value is
                        // never read.
                        if (dynamicClass.Name == "result")
                        {
                            // The cached time changes only after the server has answered with
                            // "result".
                            RestaurantBilgiler.OrtalamaHazirlamaSuresi = Sure;
                            donusDegeri = true;
                        }

                    }
                    response.Close();
                }
            }
            catch (WebException webEx)
            {
                WebResponse response = webEx.Response;
                // Response is null when no HTTP reply arrived, for example on a connection
                // failure; then nothing is logged and false is returned.
                if (response != null)
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        dynamic jsonClass = JsonConvert.DeserializeObject(sr.ReadToEnd());
                        foreach (dynamic dynamicClass in jsonClass)
                        {
                            // The else branches belong to the inner if, so only "message"
                            // properties are logged. The two known texts get fixed descriptions;
                            // any other message is logged with its own text and the full
                            // exception.
                            if (dynamicClass.Name == "message")
                                if (dynamicClass.Value == "food order prepared time limit error")
                                    MineTra.Hata.YKHata.Kaydet(typeof(MineTra.Hata.YKHata), GetirParametreler.Sorgu, DateTime.Now.ToString(), "OrtalamaHazirlamaSuresiGuncelle", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, "Yemek Siparişi Durum Güncelleme Zaman Sınırı Hatası", jsonClass.ToString());
                                else if (dynamicClass.Value == "food order status is invalid for given action")
                                    MineTra.Hata.YKHata.Kaydet(typeof(MineTra.Hata.YKHata), GetirParametreler.Sorgu, DateTime.Now.ToString(), "OrtalamaHazirlamaSuresiGuncelle", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, "Verilen Eylem İçin Yemek Sipariş Durumu Geçersiz", jsonClass.ToString());
                                else
                                    MineTra.Hata.YKHata.Kaydet(typeof(MineTra.Hata.YKHata), GetirParametreler.Sorgu, DateTime.Now.ToString(), "OrtalamaHazirlamaSuresiGuncelle", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, dynamicClass.Value.ToString(), webEx.ToString());
                        }
                    }
                }
            }
            return donusDegeri;
        }
    }
}
