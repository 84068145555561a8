/*
 * Logs in to a remote API by posting two secret keys as JSON to its login endpoint, then stores
 * the returned token in shared static parameters. On success it also marks the connection as up
 * and fetches restaurant details. Any exception clears the token and is recorded through the error
 * logger.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data.SqlClient;
using System.Data;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MineTra;
using MineTra.Hata;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace LanriTia
{
    public partial class GetirIslemler
    {
        public static void OturumAc()
        {
            {
                try
                {
                    WebRequest requestObjPost = WebRequest.Create(GetirParametreler.ApiUrl + "/auth/login");
                    requestObjPost.Method = "POST";
                    // The JSON body is built by string concatenation, so the key values go in
                    // without JSON escaping.
                    string bilgi = "{ \"appSecretKey\" : \"" + GetirParametreler.ApiSecretKey + "\",\"restaurantSecretKey\" : \"" + GetirParametreler.RestaurantSecretKey + "\"}";
                    byte[] btBilgisi = System.Text.Encoding.UTF8.GetBytes(bilgi);
                    requestObjPost.Headers.Add("X-Requested-With", "XMLHttpRequest");
                    requestObjPost.ContentType = "application/json";
                    // The length is the byte count of the UTF-8 encoding, which differs from the
                    // character count when multibyte characters appear.
                    requestObjPost.ContentLength = btBilgisi.Length;
                    using (Stream stream = requestObjPost.GetRequestStream())
                    {
                        stream.Write(btBilgisi, 0, btBilgisi.Length);
                        stream.Close();
                    }
                    using (WebResponse response = requestObjPost.GetResponse())
                    {
                        var streamReader = new StreamReader(response.GetResponseStream());
                        dynamic sonuc = JsonConvert.DeserializeObject(streamReader.ReadToEnd());
                        // Walks the top-level properties of the response object and uses only one
                        // named token. If none is present, nothing changes: the old token and
                        // connection flag stay as they were.
                        foreach (dynamic bilgiler in sonuc)
                        {
                            if (bilgiler.Name == "token")
                            {
                                GetirParametreler.Token = bilgiler.Value;
                                // The token and flag are set first, so they are already in place
                                // when RestaurantBilgileriGetir runs.
                                RestaurantBilgiler.BaglantiDurumu = true;
                                RestaurantBilgileriGetir();
                            }

                        }
                        response.Close();
                    }

                }
                catch (Exception hata)
                {
                    // This also runs when the server answers with an error status, since
                    // GetResponse throws a WebException for those. BaglantiDurumu is not reset
                    // here.
                    GetirParametreler.Token = "";
                    YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "OturumAc",
                                   MethodBase.GetCurrentMethod().Name,
                               Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }
    }
}
