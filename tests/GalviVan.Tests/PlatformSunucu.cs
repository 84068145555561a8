using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace GalviVan.Tests
{
    /// <summary>
    /// The two platforms' APIs on this machine for the tests: under /getir one restaurant and one
    /// order, under /mealgw/suppliers/S1 one restaurant and one package; the order steps change
    /// their status. Getir answers only the keys app-key/rest-key and then the token of the last
    /// login; Trendyol only Basic auth of tk:ts. Sonraki answers the next call other than a login.
    /// Records every request it answers.
    /// </summary>
    sealed class PlatformSunucu : IDisposable
    {
        readonly HttpListener dinleyici = new HttpListener();
        readonly Task dongu;
        int girisSayisi;
        public string Token = "";
        public string GetirDurumu = "400";
        public string PaketDurumu = "Created";
        public bool KuryeVar = true;
        public Tuple<int, string> Sonraki;
        public readonly List<string> Istekler = new List<string>();

        public PlatformSunucu()
        {
            dinleyici.Prefixes.Add("http://127.0.0.1:48242/");
            dinleyici.Start();
            dongu = Task.Run(() =>
            {
                while (true)
                {
                    HttpListenerContext c;
                    try { c = dinleyici.GetContext(); } catch { return; }
                    string govde = new StreamReader(c.Request.InputStream).ReadToEnd();
                    lock (Istekler)
                        Istekler.Add(c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath + (govde.Length > 0 ? " " + govde : ""));
                    int durum = 200;
                    string cevap = Cevapla(c.Request.HttpMethod, c.Request.Url.AbsolutePath, govde, c.Request.Headers, ref durum);
                    byte[] b = Encoding.UTF8.GetBytes(cevap);
                    c.Response.StatusCode = durum;
                    c.Response.ContentType = "application/json";
                    c.Response.OutputStream.Write(b, 0, b.Length);
                    c.Response.Close();
                }
            });
        }

        string GetirSiparis() =>
            "{\"id\":\"G100\",\"status\":" + GetirDurumu + ",\"confirmationId\":\"ABC1\",\"clientNote\":\"Zili çalmayın\",\"isScheduled\":false," +
            "\"checkoutDate\":\"2026-12-14T12:30:00\",\"deliveryType\":2,\"doNotKnock\":true,\"isEcoFriendly\":false,\"paymentMethod\":1," +
            "\"paymentMethodText\":{\"en\":\"Online\",\"tr\":\"Online Kredi Kartı\"},\"totalPrice\":86,\"restaurant\":{\"id\":\"R1\"}," +
            "\"client\":{\"id\":\"C1\",\"name\":\"Ayşe Yılmaz\",\"clientPhoneNumber\":\"+90 532\",\"deliveryAddress\":{\"address\":\"Ata Cd.\",\"aptNo\":\"5\",\"floor\":\"2\",\"doorNo\":\"7\",\"city\":\"İstanbul\",\"district\":\"Kadıköy\",\"description\":\"Kapı yeşil\"}}," +
            (KuryeVar ? "\"courier\":{\"name\":\"Mehmet\"}," : "") +
            "\"products\":[{\"product\":\"P1\",\"name\":{\"tr\":\"Köfte\"},\"count\":2,\"price\":40,\"totalOptionPrice\":6,\"totalPriceWithOption\":86,\"note\":\"Acısız\",\"displayInfo\":{\"options\":{\"tr\":[\"Ayran\",\"Patates\"]}}}]}";

        string Paket() =>
            "{\"id\":\"TP1\",\"storeId\":\"TR1\",\"orderNumber\":\"9001\",\"packageCreationDate\":0,\"packageStatus\":\"" + PaketDurumu + "\",\"deliveryType\":\"STORE\",\"totalPrice\":91,\"customerNote\":\"Kapıda\"," +
            "\"customer\":{\"id\":\"TC1\"},\"address\":{\"firstName\":\"Ali\",\"lastName\":\"Veli\",\"phone\":\"555\",\"city\":\"Ankara\",\"district\":\"Çankaya\",\"neighborhood\":\"Kızılay\",\"address1\":\"Kızılay Cd.\",\"apartmentNumber\":\"3\",\"floor\":\"\",\"doorNumber\":\"4\",\"addressDescription\":\"\"}," +
            "\"lines\":[{\"productId\":\"TK1\",\"name\":\"Lahmacun\",\"price\":40,\"unitSellingPrice\":45.5,\"items\":[{\"packageItemId\":\"i1\",\"isCancelled\":false},{\"packageItemId\":\"i2\",\"isCancelled\":false}]," +
            "\"modifierProducts\":[{\"name\":\"Ayran\"}],\"extraIngredients\":[],\"removedIngredients\":[{\"name\":\"Soğan\"}]}]}";

        string Cevapla(string yontem, string yol, string govde, System.Collections.Specialized.NameValueCollection basliklar, ref int durum)
        {
            if (yol == "/getir/auth/login")
            {
                if (!govde.Contains("\"appSecretKey\":\"app-key\"") || !govde.Contains("\"restaurantSecretKey\":\"rest-key\"")) { durum = 401; return "{\"message\":\"invalid credentials\"}"; }
                Token = "T" + (++girisSayisi);
                return "{\"token\":\"" + Token + "\",\"restaurantId\":\"R1\"}";
            }
            if (Sonraki != null)
            {
                var s = Sonraki;
                Sonraki = null;
                durum = s.Item1;
                return s.Item2;
            }
            string son = yol.Split('/').Last();
            if (yol.StartsWith("/getir/"))
            {
                if (basliklar["token"] != Token || Token == "") { durum = 401; return "{\"error\":\"TokenExpiredError\"}"; }
                switch (yontem + " " + yol.Substring(6))
                {
                    case "GET /restaurants": return "{\"id\":\"R1\",\"name\":\"Merkez Şube\",\"status\":100,\"isCourierAvailable\":true}";
                    case "POST /food-orders/active": return "[" + GetirSiparis() + "]";
                    case "GET /food-orders/G100": return GetirSiparis();
                }
                string yeni = son == "verify" ? "500" : son == "prepare" ? "700" : son == "handover" ? "800" : son == "deliver" ? "900" : null;
                if (yontem == "POST" && yeni != null) { GetirDurumu = yeni; return "{}"; }
            }
            else if (yol.StartsWith("/mealgw/suppliers/S1/"))
            {
                if (basliklar["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("tk:ts"))) { durum = 401; return "{\"errors\":[{\"message\":\"unauthorized\"}]}"; }
                if (yontem == "GET" && son == "restaurants") return "{\"restaurants\":[{\"id\":\"TR1\",\"name\":\"Kızılay\",\"workingStatus\":\"OPEN\",\"email\":\"kizilay@ornek.com\"}]}";
                if (yontem == "GET" && son == "packages") return "{\"content\":[" + Paket() + "]}";
                if (yontem == "GET" && son == "TP1") return Paket();
                string yeni = son == "picked" ? "Picking" : son == "invoiced" ? "Invoiced" : son == "manual-shipped" ? "Shipped" : son == "manual-delivered" ? "Delivered" : null;
                if (yontem == "PUT" && yeni != null) { PaketDurumu = yeni; return "{}"; }
            }
            durum = 404;
            return "{\"message\":\"not found\"}";
        }

        public void Dispose()
        {
            dinleyici.Close();
            dongu.Wait(2000);
        }
    }
}
