/*
 * Polls the ordering API at GetirParametreler.ApiUrl for unapproved orders and stores each new
 * order and its product lines in the local database. The JSON reply is turned into XML. Each
 * order's client, address, courier, price, date and payment fields are read into strings. An order
 * whose ID is not yet in GetirYemek is saved by one stored procedure, then each of its products by
 * another. All SQL runs through the single shared command GetirParametreler.Sorgu, so every step
 * clears its parameters and resets its type and text first. On a WebException the error body is
 * inspected, and a "token expired" message triggers OturumAc and one retry of the whole poll.
 */
using DevExpress.XtraBars;
using MineTra;
using MineTra.Hata;
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Xml;
using System.Threading.Tasks;

namespace LanriTia
{
    public partial class GetirIslemler
    {
        /// <summary>
        /// Static, so every call shares it. It is true only while a re-login and its nested retry
        /// run, so a second "token expired" inside that retry is logged but starts no further login
        /// or recursion.
        /// </summary>
        private static bool tokenYenileniyor;

        public static async Task AktifSiparisler()
        {
            try
            {
                // The token travels in a custom "token" header, and no request body is written
                // even though the method is POST.
                WebRequest request = WebRequest.Create(GetirParametreler.ApiUrl + "/food-orders/periodic/unapproved");
                request.Method = "POST";
                request.Headers.Add("token", GetirParametreler.Token);
                request.ContentType = "application/json";
                // An HTTP error status from the server arrives as a WebException, which the outer
                // catch handles; other exception types are not caught there and leave the method.
                using (WebResponse response = await request.GetResponseAsync())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());

                    // The raw reply is wrapped under the key "siparisler" because
                    // DeserializeXmlNode needs one root object. When the reply is a JSON array,
                    // Json.NET writes each element as its own siparisler element under root, so
                    // the XPath below yields one node per order. Nested arrays such as products
                    // become repeated elements in the same way.
                    XmlDocument doc = JsonConvert.DeserializeXmlNode("{\"siparisler\":" + reader.ReadToEnd() + "}", "root");

                    XmlNodeList nodes = doc.DocumentElement.SelectNodes("/root/siparisler");
                    foreach (XmlNode node in nodes)
                    {
                        // id, isScheduled and confirmationId are read without null checks, so an
                        // order lacking any of them throws NullReferenceException. That is not a
                        // WebException, so it ends the poll and reaches the caller.
                        string ID = node["id"].InnerText;
                        bool Planlandi = Convert.ToBoolean(node["isScheduled"].InnerText);
                        string OnayKimligi = node["confirmationId"].InnerText;

                        // These empty strings are what gets saved when the order has no client or
                        // deliveryAddress element, since the loops below then run zero times.
                        string MusteriID = "";
                        string MusteriAdi = "";
                        string TelefonNumarasi = "";
                        string IletisimNumarasi = "";
                        string AdresID = "";
                        string Adres = "";
                        string AptNo = "";
                        string Kat = "";
                        string KapiNo = "";
                        string AdresAciklama = "";

                        string Il = "";
                        string Ilce = "";

                        // If several client or deliveryAddress elements appear, each one
                        // overwrites the previous, so the values of the last one are stored.
                        XmlNodeList caribilgileri = node.SelectNodes("client");
                        foreach (XmlNode cari in caribilgileri)
                        {
                            MusteriID = cari["id"].InnerText;
                            MusteriAdi = cari["name"].InnerText;
                            TelefonNumarasi = cari["clientPhoneNumber"].InnerText;
                            IletisimNumarasi = cari["contactPhoneNumber"].InnerText;

                            XmlNodeList adresbilgileri = cari.SelectNodes("deliveryAddress");
                            foreach (XmlNode adres in adresbilgileri)
                            {
                                AdresID = adres["id"].InnerText;
                                Adres = adres["address"].InnerText;
                                AptNo = adres["aptNo"].InnerText;
                                Kat = adres["floor"].InnerText;
                                KapiNo = adres["doorNo"].InnerText;
                                Ilce = adres["district"].InnerText;
                                Il = adres["city"].InnerText;
                                AdresAciklama = adres["description"].InnerText;
                            }
                        }

                        string KuryeID = "";
                        string KuryeAdi = "";

                        // The courier ID and name stay empty when the order has no courier
                        // element.
                        if (node.SelectNodes("courier")!=null)
                        {
                            XmlNodeList kuryebilgileri = node.SelectNodes("courier");
                            foreach (XmlNode kurye in kuryebilgileri)
                            {
                                KuryeID = kurye["id"].InnerText;
                                KuryeAdi = kurye["name"].InnerText;
                            }

                        }

                        // clientNote is optional; a missing one gives an empty order description.
                        string SiparisAciklama = node["clientNote"] != null ? node["clientNote"].InnerText:"";

                        // The discounted total starts as totalPrice. If totalDiscountedPrice is
                        // absent, the indexer returns null, InnerText throws, and the empty catch
                        // keeps the fallback. Example: totalPrice 150 with no discount field
                        // stores 150 in both parameters.
                        string SiparisTutar = node["totalPrice"].InnerText;
                        string IndirimliSiparisTutari = node["totalPrice"].InnerText;
                        try
                        {
                            IndirimliSiparisTutari = node["totalDiscountedPrice"].InnerText;
                        }
                        catch (Exception) { }

                        // A scheduled order is dated by scheduledDate; any other order is dated by
                        // checkoutDate.
                        string SiparisTarihi = "";
                        if (Planlandi)
                            SiparisTarihi = node["scheduledDate"].InnerText;
                        else
                            SiparisTarihi = node["checkoutDate"].InnerText;

                        string TeslimatTuru = node["deliveryType"].InnerText;
                        bool RahatsizEtme = Convert.ToBoolean(node["doNotKnock"].InnerText);
                        bool CevreDostu = Convert.ToBoolean(node["isEcoFriendly"].InnerText);
                        // The restaurant ID is the text of the first child of the restaurant
                        // element, whichever field comes first there. A restaurant element with no
                        // children gives an empty ID.
                        string RestaurantID = node["restaurant"].ChildNodes[0] != null ? node["restaurant"].ChildNodes[0].InnerText : "";
                        string OdemeTuru = "";
                        string OdemeSekli = "";
                        // paymentMethod is read first. If only paymentMethodText is missing or has
                        // fewer than two children, OdemeTuru keeps its value and OdemeSekli stays
                        // empty. The second child of paymentMethodText is taken as the payment
                        // text.
                        try
                        {
                            OdemeTuru = node["paymentMethod"].InnerText;
                            OdemeSekli = node["paymentMethodText"].ChildNodes[1].InnerText;
                        }
                        catch (Exception) { }

                        // Clearing the parameters stops parameters from the previous order or
                        // product being sent again. CommandType must go back to Text because the
                        // last statement left it as StoredProcedure.
                        GetirParametreler.Sorgu.Parameters.Clear();
                        GetirParametreler.Sorgu.CommandType = CommandType.Text;
                        GetirParametreler.Sorgu.CommandText = "select count(*) from GetirYemek(NOLOCK) where ID = @ID";
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@ID", ID);
                        // Orders already in GetirYemek are skipped entirely, products included, so
                        // an order that stays unapproved over many polls is stored once. NOLOCK
                        // lets the count read without waiting on locks.
                        int kontrol = Convert.ToInt32(await GetirParametreler.Sorgu.ExecuteScalarAsync());
                        if (kontrol == 0)
                        {
                            try
                            {
                                GetirParametreler.Sorgu.Parameters.Clear();
                                GetirParametreler.Sorgu.CommandType = CommandType.StoredProcedure;
                                GetirParametreler.Sorgu.CommandText = "p_GetirYemekKaydet";
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@Id", ID);
                                // Scheduled orders get the status "Ön Onay" and immediate ones
                                // "Sipariş Var".
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@Durum", Planlandi ? "Ön Onay" : "Sipariş Var");
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@Planlandi", Planlandi);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@OnayKimligi", OnayKimligi);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@MusteriID", MusteriID);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@MusteriAdi", MusteriAdi);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@TelefonNumarasi", TelefonNumarasi);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@IletisimNumarasi", IletisimNumarasi);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@AdresID", AdresID);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@Adres", Adres);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@AptNo", AptNo);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@Kat", Kat);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@KapiNo", KapiNo);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@Ilce", Ilce);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@Il", Il);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@AdresAciklama", AdresAciklama);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@KuryeID", KuryeID);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@KuryeAdi", KuryeAdi);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@SiparisAciklama", SiparisAciklama);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@SiparisTutar", SiparisTutar);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@IndirimliSiparisTutari", IndirimliSiparisTutari);
                                // The date text is parsed by Convert.ToDateTime under the current
                                // culture and sent back as a culture-formatted string. A date that
                                // fails to parse throws here, and the catch below logs it, so the
                                // order header is not stored.
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@SiparisTarihi", Convert.ToDateTime(SiparisTarihi).ToString());
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@TeslimatTuru", TeslimatTuru);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@RahatsizEtme", RahatsizEtme);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@CevreDostu", CevreDostu);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@RestaurantID", RestaurantID);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@OdemeTuru", OdemeTuru);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@OdemeSekli", OdemeSekli);
                                await GetirParametreler.Sorgu.ExecuteNonQueryAsync();
                            }
                            catch (Exception err)
                            {
                                // A failed header insert is logged with the command, procedure
                                // name and method name, and the code still goes on to store this
                                // order's products.
                                YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "p_GetirYemekKaydet", System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, err.Message, err.ToString());
                            }

                            // Each products element is one order line, written with the order ID
                            // as SiparisID.
                            XmlNodeList urunbilgileri = node.SelectNodes("products");
                            foreach (XmlNode urun in urunbilgileri)
                            {
                                string UrunID = urun["id"].InnerText;
                                string Kod = urun["product"].InnerText;
                                // The product name is the text of the first child of the name
                                // element.
                                string Adi = urun["name"].ChildNodes[0].InnerText;
                                string Miktar = urun["count"].InnerText;
                                string Fiyat = urun["price"].InnerText;
                                string SecenekTutari = urun["totalOptionPrice"].InnerText;
                                string ToplamTutar = urun["totalPriceWithOption"].InnerText;
                                string Aciklama = "";

                                // Option texts under displayInfo/options/tr are joined with
                                // commas. Example: "Large" then "Extra cheese" give "Large,Extra
                                // cheese".
                                XmlNodeList opsiyonbilgileri = urun.SelectNodes("displayInfo/options/tr");
                                foreach (XmlNode opsiyon in opsiyonbilgileri)
                                    Aciklama = Aciklama.Length > 0 ? Aciklama + "," + opsiyon.InnerText : opsiyon.InnerText;

                                // The customer note is appended after ",Not: ". A missing note
                                // makes InnerText throw, and the empty catch leaves the
                                // description as it was. Example: note "no onions" turns the text
                                // above into "Large,Extra cheese,Not: no onions".
                                try
                                {
                                    Aciklama += urun["note"].InnerText.Length > 0 ? ",Not: " + urun["note"].InnerText : "";
                                }
                                catch (Exception) { }

                                try
                                {
                                    GetirParametreler.Sorgu.Parameters.Clear();
                                    GetirParametreler.Sorgu.CommandType = CommandType.StoredProcedure;
                                    GetirParametreler.Sorgu.CommandText = "p_GetirYemekDetayKaydet";
                                    GetirParametreler.Sorgu.Parameters.AddWithValue("@UrunID", UrunID);
                                    GetirParametreler.Sorgu.Parameters.AddWithValue("@SiparisID", ID);
                                    GetirParametreler.Sorgu.Parameters.AddWithValue("@Kod", Kod);
                                    GetirParametreler.Sorgu.Parameters.AddWithValue("@Adi", Adi);
                                    GetirParametreler.Sorgu.Parameters.AddWithValue("@Miktar", Miktar);
                                    GetirParametreler.Sorgu.Parameters.AddWithValue("@Fiyat", Fiyat);
                                    GetirParametreler.Sorgu.Parameters.AddWithValue("@SecenekTutari", SecenekTutari);
                                    GetirParametreler.Sorgu.Parameters.AddWithValue("@ToplamTutar", ToplamTutar);
                                    // Trim strips only surrounding whitespace from the built
                                    // description.
                                    GetirParametreler.Sorgu.Parameters.AddWithValue("@Aciklama", Aciklama.Trim());
                                    await GetirParametreler.Sorgu.ExecuteNonQueryAsync();
                                }
                                catch (Exception err)
                                {
                                    // Failures are logged per product line, and the remaining
                                    // products of the order are still processed.
                                    YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "p_GetirYemekDetayKaydet", System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, err.Message, err.ToString());
                                }
                            }
                        }
                    }

                    response.Close();
                }
            }
            catch (WebException errResponse)
            {
                // Every WebException is logged first, including one that goes on to trigger a
                // re-login and retry.
                YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "AktifSiparisler Log", System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, errResponse.Message, errResponse.ToString());
                WebResponse errResp = errResponse.Response;
                // Without a response there is no error body to read, as on a failed connection, so
                // the method ends after logging.
                if (errResp == null)
                    return;
                using (Stream respStream = errResp.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(respStream);
                    // The error body is parsed as a dynamic JSON object. Iterating it yields its
                    // properties, and only the one named "message" is examined.
                    dynamic hataMesaji = JsonConvert.DeserializeObject(reader.ReadToEnd());
                    foreach (dynamic hata in hataMesaji)
                    {
                        if (hata.Name == "message")
                        {
                            if (hata.Value == "token expired")
                            {
                                // On an expired token the method logs in again and calls itself to
                                // retry the whole poll. The retry happens only once, so a token
                                // that stays invalid does not recurse again.
                                YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "AktifSiparisler token hatası", System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, hata.Value.ToString(), errResponse.ToString());
                                if (!tokenYenileniyor)
                                {
                                    tokenYenileniyor = true;
                                    try
                                    {
                                        // OturumAc runs synchronously before the retry. The retry
                                        // repeats the whole poll, including the duplicate check,
                                        // so orders already stored are not saved twice.
                                        OturumAc();
                                        await AktifSiparisler();
                                    }
                                    finally
                                    {
                                        // The flag is reset even if the login or the retry throws,
                                        // so a later poll can refresh the token again.
                                        tokenYenileniyor = false;
                                    }
                                }
                            }
                            else
                            {
                                // Any other server message is logged with its text and the full
                                // exception, with no retry.
                                YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "AktifSiparisler", System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, hata.Value.ToString(), errResponse.ToString());
                            }
                        }
                    }
                }
            }
        }
    }
}
