// Stands in for the Getir food-delivery platform's restaurant API, as LanriTia (017, database
// parameter GetirYemek/ApiUrl) and GalviVan (020, appSettings GetirApiUrl) call it: login with the
// app's and the restaurant's secret keys, then with the token the restaurant's state, menu and
// orders. It answers from its own state: the records of GetirApi.json and the orders customers
// place through its own route POST {address}/customer/orders. A plain socket server, because
// Mono's HttpListener refuses 017's bodiless POST and PUT calls (no Content-Length) with 411.
//   mono GetirApi.exe http://127.0.0.1:48219/getir
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace GetirApi
{
    /// <summary>
    /// Serves the HTTP API from one socket listener. Baslat accepts connections on a background
    /// thread and hands each one to the thread pool. There, Cevapla reads the request line, the
    /// headers and a Content-Length body, calls Yonlendir under the shared lock, and writes a
    /// single JSON reply before closing the connection. Yonlendir strips the base path and answers
    /// order placement and login without a token; every other call must carry a token header, and
    /// the call then acts only on the restaurant bound to that token and on that restaurant's
    /// orders. Tokens, orders and changes to a restaurant's status or courier flag live only in
    /// memory and are never written back to the records file. An order action succeeds only from
    /// the statuses listed for it in eylemler: prepare on an order at 400 gives a 400 error reply,
    /// while on an order at 500 it sets the status to 700. Any exception while routing, such as a
    /// product that is not on the menu, becomes a 400 reply carrying the exception's message.
    /// </summary>
    public class GetirSunucu : IDisposable
    {
        readonly object kilit = new object();
        readonly TcpListener dinleyici;
        readonly string kok;
        readonly JObject kayitlar;
        readonly Dictionary<string, JObject> tokenlar = new Dictionary<string, JObject>();
        readonly List<JObject> siparisler = new List<JObject>();
        int sonSiparis;

        /// <summary>Each order action: the statuses it may follow and the status it sets.</summary>
        static readonly Dictionary<string, Tuple<int[], int>> eylemler = new Dictionary<string, Tuple<int[], int>>
        {
            ["verify"] = Tuple.Create(new[] { 325, 400 }, 500),
            ["prepare"] = Tuple.Create(new[] { 500 }, 700),
            ["handover"] = Tuple.Create(new[] { 700 }, 800),
            ["deliver"] = Tuple.Create(new[] { 700, 800 }, 900),
            ["cancel"] = Tuple.Create(new[] { 325, 400, 500, 700, 800 }, 1500),
        };

        public static void Main(string[] args)
        {
            new GetirSunucu(args[0], Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GetirApi.json")).Baslat();
            Console.WriteLine("Getir API stand-in on " + args[0] + "; customers order with POST " + args[0].TrimEnd('/') + "/customer/orders");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>adres is the base address the programs are given, e.g. http://127.0.0.1:48219/getir .</summary>
        public GetirSunucu(string adres, string kayitDosyasi)
        {
            Uri uri = new Uri(adres);
            kok = uri.AbsolutePath.TrimEnd('/');
            kayitlar = JObject.Parse(File.ReadAllText(kayitDosyasi));
            dinleyici = new TcpListener(Dns.GetHostAddresses(uri.DnsSafeHost).First(a => a.AddressFamily == AddressFamily.InterNetwork), uri.Port);
            // A restart binds again while the last run's connections are still closing.
            dinleyici.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        }

        public void Baslat()
        {
            dinleyici.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient baglanti;
                    try { baglanti = dinleyici.AcceptTcpClient(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Cevapla(baglanti));
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => dinleyici.Stop();

        /// <summary>
        /// A customer orders from a restaurant (restaurant.id, or the first one): client with its
        /// deliveryAddress, products [{product, count, options: [option names], note}], clientNote,
        /// deliveryType (1: a courier of the platform brings it), paymentMethod, isScheduled and
        /// scheduledDate, doNotKnock, isEcoFriendly. Names and prices come from the menu; the
        /// platform gives the ids, the date, the totals, the courier and the status. Returns the order.
        /// </summary>
        public JObject SiparisVer(JObject siparis)
        {
            lock (kilit)
            {
                JObject restoran = Restoranlar().FirstOrDefault(r => (string)r["id"] == (string)siparis.SelectToken("restaurant.id")) ?? Restoranlar().First();
                int no = ++sonSiparis;
                string id = "G" + (1000 + no);
                siparis["id"] = id;
                siparis["confirmationId"] = (no * 7919 % 10000).ToString("0000");
                siparis["status"] = (bool?)siparis["isScheduled"] == true ? 325 : 400;
                siparis["checkoutDate"] = DateTime.Now.ToString("s");
                siparis["restaurant"] = new JObject { ["id"] = restoran["id"] };
                siparis["client"]["id"] = "C" + no;
                siparis["client"]["deliveryAddress"]["id"] = "A" + no;
                foreach (string alan in new[] { "isScheduled", "doNotKnock", "isEcoFriendly" })
                    siparis[alan] = (bool?)siparis[alan] ?? false;
                siparis["clientNote"] = siparis["clientNote"] ?? "";
                siparis["deliveryType"] = siparis["deliveryType"] ?? 1;
                siparis["paymentMethodText"] = kayitlar["paymentMethods"][(string)siparis["paymentMethod"]] ?? throw new ArgumentException("unknown paymentMethod");
                if ((int)siparis["deliveryType"] == 1)
                    siparis["courier"] = kayitlar["couriers"][(no - 1) % kayitlar["couriers"].Count()];
                decimal toplam = 0;
                int satir = 0;
                foreach (JObject urun in siparis["products"])
                {
                    JObject menu = restoran["productCategories"].SelectMany(k => k["products"]).Cast<JObject>().FirstOrDefault(m => (string)m["id"] == (string)urun["product"])
                        ?? throw new ArgumentException("product " + urun["product"] + " is not on the menu");
                    List<JToken> secenekler = (urun["options"] ?? new JArray()).Select(s => menu["options"].FirstOrDefault(m => (string)m["name"]["tr"] == (string)s)
                        ?? throw new ArgumentException("option " + s + " is not offered with " + menu["name"]["tr"])).ToList();
                    int adet = (int)urun["count"];
                    decimal fiyat = (decimal)menu["price"], secenekTutari = secenekler.Sum(s => (decimal)s["price"]) * adet;
                    urun["id"] = id + "-" + ++satir;
                    urun["name"] = menu["name"];
                    urun["price"] = fiyat;
                    urun["totalOptionPrice"] = secenekTutari;
                    urun["totalPriceWithOption"] = fiyat * adet + secenekTutari;
                    urun["note"] = urun["note"] ?? "";
                    urun["displayInfo"] = new JObject { ["options"] = new JObject { ["tr"] = new JArray(secenekler.Select(s => s["name"]["tr"])) } };
                    urun.Remove("options");
                    toplam += fiyat * adet + secenekTutari;
                }
                siparis["totalPrice"] = toplam;
                siparis["totalDiscountedPrice"] = toplam;
                siparisler.Add(siparis);
                return siparis;
            }
        }

        /// <summary>An order as the platform holds it now, or null.</summary>
        public JObject Siparis(string id)
        {
            lock (kilit) return siparisler.FirstOrDefault(s => (string)s["id"] == id);
        }

        IEnumerable<JObject> Restoranlar() => kayitlar["restaurants"].Cast<JObject>();

        static string Mesaj(string mesaj) => new JObject { ["message"] = mesaj }.ToString();

        static readonly string Sonuc = new JObject { ["result"] = true }.ToString();

        string Yonlendir(string yontem, string yol, Dictionary<string, string> basliklar, string govde, ref int durum)
        {
            if (!yol.StartsWith(kok + "/")) { durum = 404; return Mesaj("not found"); }
            yol = yol.Substring(kok.Length);
            if (yontem == "POST" && yol == "/customer/orders")
                return SiparisVer(JObject.Parse(govde)).ToString();
            if (yontem == "POST" && yol == "/auth/login")
            {
                JObject giris = JObject.Parse(govde);
                JObject r = Restoranlar().FirstOrDefault(x => (string)x["restaurantSecretKey"] == (string)giris["restaurantSecretKey"]);
                if ((string)giris["appSecretKey"] != (string)kayitlar["appSecretKey"] || r == null) { durum = 401; return Mesaj("appSecretKey or restaurantSecretKey is invalid"); }
                string yeni = Guid.NewGuid().ToString("N");
                tokenlar[yeni] = r;
                return new JObject { ["token"] = yeni, ["restaurantId"] = r["id"] }.ToString();
            }
            basliklar.TryGetValue("token", out string token);
            if (string.IsNullOrEmpty(token)) { durum = 400; return Mesaj("child \"token\" fails because [\"token\" is not allowed to be empty]"); }
            if (!tokenlar.TryGetValue(token, out JObject restoran)) { durum = 401; return new JObject { ["error"] = "TokenExpiredError", ["message"] = "token handler not verified" }.ToString(); }
            IEnumerable<JObject> kendi = siparisler.Where(s => (string)s["restaurant"]["id"] == (string)restoran["id"]);
            switch (yontem + " " + yol)
            {
                case "GET /restaurants":
                    return new JObject { ["id"] = restoran["id"], ["name"] = restoran["name"], ["status"] = restoran["status"], ["isCourierAvailable"] = restoran["isCourierAvailable"], ["averagePreparationTime"] = restoran["averagePreparationTime"] }.ToString();
                case "PUT /restaurants/status/open": restoran["status"] = 100; return Sonuc;
                case "PUT /restaurants/status/close": restoran["status"] = 200; return Sonuc;
                case "POST /restaurants/courier/enable": restoran["isCourierAvailable"] = true; return Sonuc;
                case "POST /restaurants/courier/disable": restoran["isCourierAvailable"] = false; return Sonuc;
                case "GET /restaurants/menu": return new JObject { ["productCategories"] = restoran["productCategories"] }.ToString();
                case "POST /food-orders/periodic/unapproved": return new JArray(kendi.Where(s => (int)s["status"] == 325 || (int)s["status"] == 400)).ToString();
                case "POST /food-orders/active": return new JArray(kendi.Where(s => (int)s["status"] < 900)).ToString();
            }
            string[] p = yol.Split('/');
            JObject siparis = p.Length > 2 && p[1] == "food-orders" ? kendi.FirstOrDefault(s => (string)s["id"] == p[2]) : null;
            if (siparis != null && yontem == "GET" && p.Length == 3)
                return siparis.ToString();
            if (siparis != null && yontem == "POST" && p.Length == 4 && eylemler.TryGetValue(p[3], out var eylem))
            {
                if (!eylem.Item1.Contains((int)siparis["status"])) { durum = 400; return Mesaj("food order status is invalid for given action"); }
                siparis["status"] = eylem.Item2;
                return Sonuc;
            }
            durum = 404;
            return Mesaj("not found");
        }

        void Cevapla(TcpClient baglanti)
        {
            using (baglanti)
            using (NetworkStream akis = baglanti.GetStream())
            {
                // Request line and headers up to the blank line, then a body of Content-Length bytes.
                string[] ilk = SatirOku(akis).Split(' ');
                var basliklar = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (string satir; (satir = SatirOku(akis)) != "";)
                    if (satir.IndexOf(':') > 0)
                        basliklar[satir.Substring(0, satir.IndexOf(':'))] = satir.Substring(satir.IndexOf(':') + 1).Trim();
                if (ilk.Length < 2) return;
                if (basliklar.TryGetValue("Expect", out string beklenen) && beklenen == "100-continue")
                    akis.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
                byte[] govde = new byte[basliklar.TryGetValue("Content-Length", out string uzunluk) ? Convert.ToInt32(uzunluk) : 0];
                for (int okunan = 0, n; okunan < govde.Length && (n = akis.Read(govde, okunan, govde.Length - okunan)) > 0;)
                    okunan += n;
                int durum = 200;
                string cevap;
                lock (kilit)
                {
                    try { cevap = Yonlendir(ilk[0], ilk[1].Split('?')[0], basliklar, Encoding.UTF8.GetString(govde), ref durum); }
                    catch (Exception ex) { durum = 400; cevap = Mesaj(ex.Message); }
                }
                byte[] b = Encoding.UTF8.GetBytes(cevap);
                byte[] bas = Encoding.ASCII.GetBytes("HTTP/1.1 " + durum + " " + (HttpStatusCode)durum + "\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + b.Length + "\r\nConnection: close\r\n\r\n");
                akis.Write(bas, 0, bas.Length);
                akis.Write(b, 0, b.Length);
            }
        }

        static string SatirOku(Stream akis)
        {
            var satir = new StringBuilder();
            for (int c; (c = akis.ReadByte()) != -1 && c != '\n';)
                if (c != '\r') satir.Append((char)c);
            return satir.ToString();
        }
    }
}
