/*
 * Compares one order's locally stored status with the status reported by the remote food-order API
 * and records any change. The stored text is read from the GetirYemek table through the shared
 * GetirParametreler.Sorgu command. The order is then fetched as JSON with the token header, and
 * its numeric status code is mapped to display text. If that text is known and differs from the
 * stored one, SiparisDurumGuncelle saves it and a dialog reports it. When the API replies with an
 * error body, a "token handler not verified" message leads to OturumAc, and any other message is
 * logged through YKHata.Kaydet.
 */
using MineTra;
using MineTra.Hata;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace LanriTia
{
    public partial class GetirIslemler
    {   
        public static void SiparisDurumKontrol(string SiparisID)
        {
            try
            {
                string DurumMevcut = "";

                // Siparişe ait mevcut durumu alınıyor
                GetirParametreler.Sorgu.Parameters.Clear();
                // The command object is shared, so clearing its parameters first keeps values from
                // earlier uses from carrying into this query.
                GetirParametreler.Sorgu.CommandText = "Select Durum From GetirYemek Where ID = @SiparisID";
                GetirParametreler.Sorgu.CommandType = CommandType.Text;
                GetirParametreler.Sorgu.Parameters.AddWithValue("@SiparisID", SiparisID);
                // The stored value is display text such as "Onaylandı", not a numeric code, so the
                // comparison below is done on mapped text.
                DurumMevcut = GetirParametreler.Sorgu.ExecuteScalar().ToString();

                // Siparişi sorgulıyoruz
                WebRequest wrRequest = WebRequest.Create(GetirParametreler.ApiUrl + "/food-orders/" + SiparisID);
                wrRequest.Method = "GET";
                wrRequest.Headers.Add("token", GetirParametreler.Token);
                wrRequest.ContentType = "application/json";

                dynamic cvp;
                using (WebResponse wrResponse = wrRequest.GetResponse())
                using (Stream stream = wrResponse.GetResponseStream())
                using (StreamReader OkuyucuReq = new StreamReader(stream))
                    cvp = JsonConvert.DeserializeObject(OkuyucuReq.ReadToEnd());

                // Enumerating the deserialized object yields its top-level properties only; nested
                // objects are not searched, and only the "status" property is acted on.
                foreach (var item in cvp)
                {
                    if (item.Name == "status")
                    {
                        string SiparisDurumu = "";

                        // Durum kodlarını istenen şekilde güncelliyoruz.
                        switch (item.Value.ToString())
                        {
                            // Some codes share a text: 800 and 900 both give "Teslim Edildi", and
                            // 1500 and 1600 both give "İptal Edildi". Any other code leaves the
                            // text empty.
                            case "325":
                                SiparisDurumu = "Ön Onay";
                                break;
                            case "400":
                                SiparisDurumu = "Sipariş Var";
                                break;
                            case "500":
                                SiparisDurumu = "Onaylandı";
                                break;
                            case "700":
                                SiparisDurumu = "Sipariş Yolda";
                                break;
                            case "800":
                                SiparisDurumu = "Teslim Edildi";
                                break;
                            case "900":
                                SiparisDurumu = "Teslim Edildi";
                                break;
                            case "1500":
                                SiparisDurumu = "İptal Edildi";
                                break;
                            case "1600":
                                SiparisDurumu = "İptal Edildi";
                                break;
                            default:
                                break;
                        }
                        // An empty text means an unmapped code, so nothing is saved. For example,
                        // if the stored text is "Onaylandı" and the API returns 500, the texts
                        // match and no update or dialog happens.
                        if (SiparisDurumu != DurumMevcut && SiparisDurumu != "")
                        {
                            // Eğer eski durum ile yeni durum aynı değilse durumu güncelliyoruz ve ekranda aktarıyoruz
                            SiparisDurumGuncelle(SiparisID, SiparisDurumu, "0");
                            // ShowDialog blocks until the user closes the message.
                            new FrmTamam("Sipariş Durumu " + SiparisDurumu + " Olarak Güncellendi.").ShowDialog();
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // Eğer token doğrulanmemiş bir hata geliyorsa yeniden Auth yapıyoruz.
                WebResponse exResponse = ex.Response;
                // ex.Response is null when no reply arrived at all, such as on a timeout or
                // name-resolution failure, so the error is logged and the check ends.
                if (exResponse == null)
                {
                    YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "SiparisDurumKontrol", System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                    return;
                }
                // An HTTP error response still carries a body, and it is parsed as JSON to find
                // its "message" property.
                using (Stream exStream = exResponse.GetResponseStream())
                {
                    StreamReader exOkuyucu = new StreamReader(exStream);
                    dynamic cvp = JsonConvert.DeserializeObject(exOkuyucu.ReadToEnd());

                    foreach (var item in cvp)
                    {
                        if (item.Name == "message")
                        {
                            // Only this exact message starts a new sign-in. The status check is
                            // not repeated in this method, and any other message is logged with
                            // its text.
                            if (item.Value == "token handler not verified")
                                OturumAc();
                            else
                                YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "SiparisDurumKontrol", System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, item.Value.ToString(), ex.ToString());
                        }
                    }
                }
            }
        }
    }
}
