using DevExpress.XtraEditors;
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

        public static bool RestaurantDurumunuKapat()
        {
            bool restaurantDurumu = false;
            try
            {
                WebRequest webRequest = WebRequest.Create(GetirParametreler.ApiUrl + "/restaurants/status/close");
                webRequest.Method = "PUT";
                webRequest.Headers.Add("token", GetirParametreler.Token);

                var cevap1 = webRequest.GetResponse();
                Stream dataStream = cevap1.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                dynamic sonuc = JsonConvert.DeserializeObject(reader.ReadToEnd());
                // Iterates the top-level JSON properties; a "result" property sets the return
                // value, and other properties are ignored.
                foreach (dynamic item in sonuc)
                {
                    if (item.Name == "result")
                    {
                        restaurantDurumu = Convert.ToBoolean(item.Value);
                    }
                }

                //Eğer Status OK ise önceki isteğimizin sonucu Kapalı çıkacaktır.
                var cevap2 = (HttpWebResponse)webRequest.GetResponse();
                // A second GetResponse on the same WebRequest is not resent, so this status comes
                // from the response the first call already received.
                if (cevap2.StatusCode.ToString() == "OK")
                    restaurantDurumu = true;
            }
            catch (WebException webEx)
            {
                var response = webEx.Response;
                using (Stream stream = response.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(stream);
                    dynamic sonuc = JsonConvert.DeserializeObject(reader.ReadToEnd());

                    foreach (dynamic item in sonuc)
                    {
                        if (item.Name == "message")
                        {
                            //Beklenmeyen bir hata olursa daha önceki tarihli token'ı kullanmış olabiliriz.
                            //Bu durumda yeni bir Token alınmalı ve tekrardan işlem yapılabilmelidir.
                            if (item.Value == "child \"token\" fails because [\"token\" is not allowed to be empty]")
                            {
                                OturumAc();
                                RestaurantDurumunuKapat();
                                // The recursive call's result is discarded, so this path returns
                                // true even if the retry fails; the retry runs with whatever token
                                // OturumAc leaves in GetirParametreler.Token.
                                return true;
                            }

                            MineTra.Hata.YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "RestaurantDurumunuKapat", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, item.Value.ToString(), webEx.ToString());
                        }
                    }
                }
            }

            // False unless the response body carried a true "result" or the status code was OK.
            return restaurantDurumu;
        }
    }
}
