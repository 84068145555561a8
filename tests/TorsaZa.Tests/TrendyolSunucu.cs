using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace TorsaZa.Tests
{
    /// <summary>
    /// A small supplier API on this machine for the tests: one restaurant with two products and
    /// one package whose status the package steps change. Records every request it answers.
    /// </summary>
    sealed class TrendyolSunucu : IDisposable
    {
        public const string Adres = "http://127.0.0.1:48233/mealgw/suppliers/";
        readonly HttpListener dinleyici = new HttpListener();
        readonly Task dongu;
        public string PaketDurumu = "Created";
        public readonly List<string> Istekler = new List<string>();
        public readonly List<System.Collections.Specialized.NameValueCollection> Basliklar = new List<System.Collections.Specialized.NameValueCollection>();

        public TrendyolSunucu()
        {
            dinleyici.Prefixes.Add(Adres);
            dinleyici.Start();
            dongu = Task.Run(() =>
            {
                while (true)
                {
                    HttpListenerContext c;
                    try { c = dinleyici.GetContext(); } catch { return; }
                    string govde = new StreamReader(c.Request.InputStream).ReadToEnd();
                    lock (Istekler)
                    {
                        Istekler.Add(c.Request.HttpMethod + " " + c.Request.Url.PathAndQuery.Substring("/mealgw/suppliers".Length) + (govde.Length > 0 ? " " + JObject.Parse(govde).ToString(Newtonsoft.Json.Formatting.None) : ""));
                        Basliklar.Add(c.Request.Headers);
                    }
                    byte[] cevap = Encoding.UTF8.GetBytes(Cevapla(c.Request.HttpMethod, c.Request.Url.AbsolutePath, govde));
                    c.Response.ContentType = "application/json";
                    c.Response.OutputStream.Write(cevap, 0, cevap.Length);
                    c.Response.Close();
                }
            });
        }

        string Paket() => new JObject { ["id"] = "P100", ["storeId"] = "R1", ["orderNumber"] = "1001", ["packageStatus"] = PaketDurumu, ["totalPrice"] = 120.5 }.ToString();

        string Cevapla(string yontem, string yol, string govde)
        {
            string[] p = yol.Split('/');
            string son = p.Last();
            if (yontem == "GET" && son == "restaurants") return "{\"restaurants\":[{\"id\":\"R1\",\"name\":\"Merkez\",\"workingStatus\":\"OPEN\"}]}";
            if (yontem == "GET" && son == "products") return "{\"products\":[{\"id\":\"T1\",\"name\":\"Köfte\"},{\"id\":\"T2\",\"name\":\"Pilav\"}]}";
            if (yontem == "GET" && son == "packages") return "{\"content\":[" + Paket() + "]}";
            if (yontem == "GET") return Paket();
            switch (son)
            {
                case "picked": PaketDurumu = "Picking"; break;
                case "invoiced": PaketDurumu = "Invoiced"; break;
                case "manual-shipped": PaketDurumu = "Shipped"; break;
                case "manual-delivered": PaketDurumu = "Delivered"; break;
            }
            return "{}";
        }

        public void Dispose()
        {
            dinleyici.Close();
            dongu.Wait(2000);
        }
    }
}
