/*
 * Wraps an SMS provider's HTTP API to list sender headers, read the account balance and send a
 * message, and turns the provider's status codes into Turkish text. Each network method builds a
 * GET URL whose query carries the action and the escaped API key, reads the whole response body
 * and deserializes it with Newtonsoft.Json into a model. On any exception the method logs through
 * YKHata.Kaydet, using the SqlCommand passed in, and returns null, so callers must check for null.
 * SetStatus is a separate lookup that makes no network call.
 */
using MineTra.Hata;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace DordeNix
{
    /// <summary>
    /// Target of the send-sms response; its property names are the JSON keys as they stand, so
    /// renaming them changes what Newtonsoft fills in.
    /// </summary>
    public class SmsIletimBilgileriModel
    {
        public string message_id { get; set; }
        public string code { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Holds no state; each call opens its own request, and the SqlCommand argument is used only
    /// for error logging.
    /// </summary>
    public static class SMS
    {
        /// <summary>
        /// Returns the sender-header list, or null if the request, the read or the parse fails.
        /// </summary>
        public static List<BaslikModel> SmsBaslikBilgileri(SqlCommand Sorgu, string ApiUrl, string ApiKey)
        {
            try
            {
                // Unlike the other calls, this one appends the "/sender-id" path to ApiUrl.
                // Escaping the key keeps a '&' or '=' in it from splitting the query.
                WebRequest request = WebRequest.Create(ApiUrl + "/sender-id?action=list&api_key=" + Uri.EscapeDataString(ApiKey) + "&response=json");
                request.Method = "GET";
                request.ContentType = "application/json";

                using (var response = request.GetResponse())
                {
                    var streamResponse = new StreamReader(response.GetResponseStream());
                    var json = streamResponse.ReadToEnd();
                    response.Close();
                    // If the body is a JSON object rather than an array, deserialization throws;
                    // if it is the literal null, list is null and ToList throws. Either exception
                    // lands in the catch, so the caller sees null.
                    var list = JsonConvert.DeserializeObject(json, typeof(List<BaslikModel>)) as List<BaslikModel>;
                    // ToList returns a new list copied from the deserialized one.
                    return list.ToList();
                }
            }
            catch (Exception Hata)
            {
                // Logs the local time as a string, the method name both as a literal and by
                // reflection, the application version, and the exception's message and full text
                // with its stack trace.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "SmsBaslikBilgileri", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
            // Reached only after an exception, since the try block returns on success.
            return null;
        }

        /// <summary>
        /// Queries the balance through the check-balance action on ApiUrl itself and returns null
        /// on any failure.
        /// </summary>
        public static BakiyeModel BakiyeBilgileri(SqlCommand Sorgu, string ApiUrl, string ApiKey)
        {
            try
            {
                WebRequest request = WebRequest.Create(ApiUrl + "?action=check-balance&api_key=" + Uri.EscapeDataString(ApiKey) + "&response=json");
                request.Method = "GET";
                request.ContentType = "application/json";

                using (var response = request.GetResponse())
                {
                    var streamResponse = new StreamReader(response.GetResponseStream());
                    var json = streamResponse.ReadToEnd();
                    response.Close();
                    // A body of the literal null yields null here without an exception, which
                    // looks the same to the caller as a logged failure.
                    return JsonConvert.DeserializeObject(json, typeof(BakiyeModel)) as BakiyeModel;
                }
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "BakiyeBilgileri", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
            return null;
        }

        /// <summary>
        /// Sends one message: TelNo goes in "to", Baslik in "from" and Mesaj in "sms". Unlike the
        /// other two calls, this query adds no response=json parameter.
        /// </summary>
        public static SmsIletimBilgileriModel SmsGonder(SqlCommand Sorgu, string ApiUrl, string ApiKey, string TelNo, string Baslik, string Mesaj)
        {
            try
            {
                // Values are URL-encoded, so a message containing characters such as '&', '#', '+'
                // or spaces reaches the provider as typed.
                WebRequest request = WebRequest.Create(ApiUrl + "?action=send-sms&api_key="+Uri.EscapeDataString(ApiKey) + "&to="+ Uri.EscapeDataString(TelNo) + "&from=" + Uri.EscapeDataString(Baslik) + "&sms="+ Uri.EscapeDataString(Mesaj));
                request.Method = "GET";
                request.ContentType = "application/json";

                using (var response = request.GetResponse())
                {
                    var streamResponse = new StreamReader(response.GetResponseStream());
                    var json = streamResponse.ReadToEnd();
                    response.Close();
                    // The result carries the message_id, code and message keys from the body; an
                    // empty or non-object body throws and is logged.
                    return JsonConvert.DeserializeObject(json, typeof(SmsIletimBilgileriModel)) as SmsIletimBilgileriModel;
                }
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "SmsGonder", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
            return null;
        }

        /// <summary>
        /// Maps a status string to a Turkish description by exact, case-sensitive match. For
        /// example, "-2" gives "Hesapta yeterli kredi yok", while "delivered" in lower case or a
        /// null status falls to the default and gives an empty string.
        /// </summary>
        public static string SetStatus(string status)
        {
            string result = "";

            switch (status)
            {
                // Numeric codes arrive as strings with their sign, so the integer -2 must be
                // passed as "-2".
                case "0":
                    result = "İşlem Başarılı";
                    break;
                case "-1":
                    result = "Gönderim başarısız";
                    break;
                case "-2":
                    result = "Hesapta yeterli kredi yok";
                    break;
                case "-3":
                    result = "Hedeflenen ağ kapsamında değil";
                    break;
                case "-5":
                    result = "Kullanıcı adı ve şifre geçersiz";
                    break;
                case "-6":
                    result = "Gönderim numarasında eksiklik";
                    break;
                case "-10":
                    result = "Kullanıcı Adı hatalı";
                    break;
                case "-11":
                    result = "Parola hatalı";
                    break;
                case "-13":
                    result = "Bilinmeyen gönderim numarası KobiKom dışı gönderim operatörü";
                    break;
                case "-22":
                    result = "XML syntax error hata";
                    break;
                case "-23":
                    result = "Genel hata";
                    break;
                case "-26":
                    result = "API baglanti hatası";
                    break;
                case "-27":
                    result = "İleri gönderim tarih hatası";
                    break;
                case "-33":
                    result = "Birden fazla MessageID durum hatası";
                    break;
                case "-34":
                    result = "Mesaj iletilemedi";
                    break;
                case "-99":
                    result = "Birden çok gönderim hatası nedeni ?";
                    break;
                // Word codes from here on describe how far delivery of a message got.
                case "NOT_SENT":
                    result = "Mesaj KobiSMS kuyruğunda ancak teslim edilemedi";
                    break;
                case "SENT":
                    result = "Mesaj rapor desteği vermeyen alan üzerinden gönderldi.";
                    break;
                case "NOT_DELIVERED":
                    result = "Mesaj teslim edilemedi.";
                    break;
                case "DELIVERED":
                    result = "Mesaj alıcıya başarı ile iletildi.";
                    break;
                case "NOT_ALLOWED":
                    result = "Şebekeye göndermek için yetki ?";
                    break;
                case "INVALID_DESTINATION_ADDRESS":
                    result = "Geçersiz / Yanlış GSM Operatör No";
                    break;
                case "INVALID_SOURCE_ADDRESS":
                    result = "Yanlış / Geçersiz / Kaynak Adres";
                    break;
                case "ROUTE_NOT_AVAILABLE":
                    result = "Gönderim geçerli alanda değildir";
                    break;
                case "NOT_ENOUGH_CREDITS":
                    result = "Kullanılabilir krediniz hesabınızda tükendi";
                    break;
                case "REJECTED":
                    result = "Değişik sebeplerden rededlidi.";
                    break;
                case "INVALID_MESSAGE_FORMAT":
                    result = "Mesajınız geçersiz biçimdedir.";
                    break;
                // Unknown codes return an empty string rather than throwing, so callers cannot
                // tell an unknown code from a missing one.
                default:
                    result = "";
                    break;
            }

            return result;
        }
    }
}
