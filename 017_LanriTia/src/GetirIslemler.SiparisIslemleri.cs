/*
 * Sends an order action to the platform's food-orders API and mirrors a successful result locally.
 * The request is a POST to the order's URL with the stored token header. Only the cancel action
 * carries a JSON body. On an OK reply the order is saved (approval only), its status is updated,
 * and a confirmation form is shown. On a web error the JSON message is read: a rejected token
 * triggers one re-login and retry, other messages are logged, and the order status is then
 * rechecked.
 */
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MineTra.Hata;
using MineTra;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.IO;
using System.Reflection;

namespace LanriTia
{
    public partial class GetirIslemler
    {
        /// <summary>
        /// Static guard shared by every call, true only while a post-login retry runs, so a second
        /// token rejection inside that retry is logged instead of recursing again.
        /// </summary>
        private static bool siparisIslemiYenileniyor;

        public static async Task SiparisIslemleriAsync(string SiparisID, string Islem, string address, string postData)
        {
            try
            {
                // address is appended directly after the order ID with no separator added, so it
                // must supply the rest of the path itself.
                HttpWebRequest request = WebRequest.CreateHttp(GetirParametreler.ApiUrl + "/food-orders/" + SiparisID + address);
                request.Method = "POST";
                request.Headers.Add("token", GetirParametreler.Token);
                request.ContentType = "application/json";
                // Only cancellation writes a body; other actions post without one, though postData
                // is still passed on to SiparisDurumGuncelle.
                if (Islem == "İptal Edildi")
                {
                    byte[] byteArray = Encoding.UTF8.GetBytes(postData);
                    using (Stream stream = await request.GetRequestStreamAsync())
                    {
                        stream.Write(byteArray, 0, byteArray.Length);
                        stream.Flush();
                    }
                }
                // Non-success status codes make GetResponseAsync throw a WebException, which sends
                // control to the catch block below.
                using (HttpWebResponse response = (HttpWebResponse)await request.GetResponseAsync())
                {
                    // The enum name "OK" matches only status 200; any other success code skips the
                    // local updates and the confirmation.
                    if (response.StatusCode.ToString() == "OK")
                    {
                        if (Islem == "Onaylandı") { SiparisKaydet(SiparisID); }
                        SiparisDurumGuncelle(SiparisID, Islem, postData);
                        new FrmTamam("Sipariş Durumu " + Islem + " Olarak Güncellendi.").Show();
                    }
                }
            }
            catch (WebException errResponse)
            {
                WebResponse errResp = errResponse.Response;
                if (errResp != null)
                {
                    using (Stream respStream = errResp.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(respStream);
                        // The error body is parsed as dynamic JSON, so the loop walks its
                        // top-level properties and compares each Name.
                        dynamic hataMesaji = JsonConvert.DeserializeObject(await reader.ReadToEndAsync());
                        foreach (var hata in hataMesaji)
                        {
                            if (hata.Name == "message")
                            {
                                if (hata.Value == "token handler not verified" && !siparisIslemiYenileniyor)
                                {
                                    OturumAc();
                                    // Re-login and retry are made once; if the platform rejects
                                    // the new token too, that refusal is logged below.
                                    siparisIslemiYenileniyor = true;
                                    try { await SiparisIslemleriAsync(SiparisID, Islem, address, postData); }
                                    finally { siparisIslemiYenileniyor = false; }
                                    // Stops scanning the remaining properties once the retry has
                                    // run.
                                    break;
                                }
                                else if (hata.Value == "food order prepared time limit error")
                                {
                                    MineTra.Hata.YKHata.Kaydet(typeof(YKHata), GetirParametreler.Sorgu, DateTime.Now.ToString(), Islem, MethodBase.GetCurrentMethod().Name, Application.ProductVersion, "Yemek Siparişi Durum Güncelleme Zaman Sınırı Hatası", hataMesaji.ToString());
                                }
                                else if (hata.Value == "food order status is invalid for given action")
                                {
                                    MineTra.Hata.YKHata.Kaydet(typeof(YKHata), GetirParametreler.Sorgu, DateTime.Now.ToString(), Islem, MethodBase.GetCurrentMethod().Name, Application.ProductVersion, "Verilen Eylem İçin Yemek Sipariş Durumu Geçersiz", hataMesaji.ToString());
                                }
                                else
                                {
                                    MineTra.Hata.YKHata.Kaydet(typeof(YKHata), GetirParametreler.Sorgu, DateTime.Now.ToString(), Islem, MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Value.ToString(), errResponse.ToString());
                                }
                            }
                        }
                    }
                }
                // Runs after every web error, including one with no response and one whose retry
                // succeeded, so the order status is always rechecked.
                SiparisDurumKontrol(SiparisID);
            }
        }
    }
}
