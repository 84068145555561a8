/*
 * Fetches the restaurant record from the restaurants endpoint under GetirParametreler.ApiUrl and
 * copies selected top-level JSON properties into static fields of RestaurantBilgiler. The request
 * sends GetirParametreler.Token in a "token" header, so a token should be set before the call. On
 * an HTTP error, the "message" property of the error body decides the path: an empty-token message
 * runs OturumAc and a retry, and any other message is logged through MineTra.Hata.YKHata.Kaydet.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LanriTia
{
    public partial class GetirIslemler
    {

        public static void RestaurantBilgileriGetir()
        {
            try
            {
                System.Net.WebRequest request = System.Net.WebRequest.Create(GetirParametreler.ApiUrl + "/restaurants");
                request.Method = "GET";
                request.Headers.Add("token", GetirParametreler.Token);
                request.ContentType = "application/json";

                using (WebResponse response = request.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    // The body is read as a dynamic JSON object, so the loop walks its properties
                    // by Name and Value. Properties not matched below are ignored, and a property
                    // missing from the body leaves the earlier static value unchanged.
                    dynamic json = JsonConvert.DeserializeObject(reader.ReadToEnd());
                    foreach (var item in json)
                    {
                        if (item.Name == "id")
                        {
                            RestaurantBilgiler.RestaurantID = item.Value;
                        }
                        else if (item.Name == "name")
                        {
                            RestaurantBilgiler.RestaurantAdi = item.Value;
                        }
                        else if (item.Name == "isCourierAvailable")
                        {
                            RestaurantBilgiler.KuryeDurum = Convert.ToBoolean(item.Value);
                        }
                        else if (item.Name == "averagePreparationTime")
                        {
                            RestaurantBilgiler.OrtalamaHazirlamaSuresi = item.Value;
                        }
                        else if (item.Name == "status")
                        {
                            // Only a status equal to "100" sets RestaurantDurum to true; any other
                            // status sets it to false.
                            RestaurantBilgiler.RestaurantDurum = item.Value == "100";
                        }
                    }

                    response.Close();
                }
            }
            catch (WebException wex)
            {
                WebResponse errorResponse = wex.Response;
                // With no HTTP response there is no body to read, so the exception message is
                // logged and the method returns without a retry.
                if (errorResponse == null)
                {
                    MineTra.Hata.YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "RestaurantBilgileriGetir", System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, wex.Message, wex.ToString());
                    return;
                }
                using (Stream responseStream = errorResponse.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(responseStream);
                    dynamic json = JsonConvert.DeserializeObject(reader.ReadToEnd());

                    foreach (var item in json)
                    {
                        if (item.Name == "message")
                        {
                            // This is an exact string match, so any other wording of the
                            // validation message falls through to the logging branch.
                            if (item.Value == "child \"token\" fails because [\"token\" is not allowed to be empty]")
                            {
                                OturumAc();
                                // Retries by calling itself only when login supplied a token.
                                if (!string.IsNullOrEmpty(GetirParametreler.Token))
                                    RestaurantBilgileriGetir();
                            }
                            else
                            {
                                // The server's message text is logged in place of wex.Message. An
                                // error body with no "message" property is not logged at all.
                                MineTra.Hata.YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "RestaurantBilgileriGetir", System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, (item.Value.ToString()), wex.ToString());
                            }
                        }
                    }
                }
            }

        }
    }
}
