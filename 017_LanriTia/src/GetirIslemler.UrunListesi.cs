/*
 * Fetches the restaurant menu from the Getir API with a GET request carrying the stored token. It
 * turns the JSON reply into an XmlDocument. When the request fails with a WebException, it reads
 * the error body. An empty-token message runs OturumAc and retries once the token is set, other
 * messages are logged, and the empty document is returned.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MineTra;
using MineTra.Hata;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

namespace LanriTia
{
    public partial class GetirIslemler
    {
        public static XmlDocument UrunListesi()
        {
            XmlDocument xd = new XmlDocument();
            try
            {
                WebRequest requestObjGet = WebRequest.Create(GetirParametreler.ApiUrl + "/restaurants/menu");
                requestObjGet.Method = "GET";
                requestObjGet.Headers.Add("token", GetirParametreler.Token);
                requestObjGet.ContentType = "application/json";

                using (WebResponse webResponse = requestObjGet.GetResponse())
                {
                Stream stream = webResponse.GetResponseStream();
                StreamReader sr = new StreamReader(stream);
                 // Wrapping the reply as the value of one named property gives DeserializeXmlNode
                 // a single root to build the document from.
                 xd = JsonConvert.DeserializeXmlNode("{\"urunlistesi\":" + sr.ReadToEnd() + "}");
                }

            }
            catch (WebException webex)
            {
                WebResponse errResp = webex.Response;
                // Without a response, such as on a connection failure, there is no error body to
                // read, so the empty document is returned.
                if (errResp == null)
                    return xd;
                using (Stream respStream = errResp.GetResponseStream())
                {
                    StreamReader sr = new StreamReader(respStream);
                    dynamic data;
                    try { data = JsonConvert.DeserializeObject(sr.ReadToEnd()); }
                    catch (JsonException) { return xd; }
                    // Walks the top-level properties of the error object and acts only on the one
                    // named "message".
                    foreach (dynamic i in data)
                    {
                        if (i.Name == "message")
                        {
                            if (i.Value == "child \"token\" fails because [\"token\" is not allowed to be empty]")
                            {
                                OturumAc();
                                // Retries by calling itself; if the token is still empty after
                                // OturumAc, the empty document is returned instead.
                                if (string.IsNullOrEmpty(GetirParametreler.Token))
                                    return xd;
                                xd = UrunListesi();
                                return xd;

                            }
                            // Any other message is logged together with the full exception text,
                            // and the empty document is returned at the end.
                            LogKaydet.Kaydet(typeof(YKHata), GetirParametreler.Sorgu, DateTime.Now.ToString(), "UrunListesi", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, i.Value.ToString(), webex.ToString());
                        }
                    }
                }
            }
            return xd;
        }
    }
}
