// Stands in for the Trendyol food-delivery supplier API, as TorsaZa (025) and GalviVan (020) call it
// (appSettings TrendyolApiUrl): under {address}/{supplierId}/, with the supplier's Basic
// authorization, its restaurants, their status and products, and the packages (orders) with
// their steps picked → invoiced → shipped → delivered, or unsupplied. It answers from its own
// state: the records of TrendyolApi.json and the packages customers place through its own route
// POST {address}/customer/packages.
//   mono TrendyolApi.exe http://127.0.0.1:48218/trendyol
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace TrendyolApi
{
    public class TrendyolSunucu : IDisposable
    {
        readonly object kilit = new object();
        readonly HttpListener dinleyici = new HttpListener();
        readonly string kok;
        readonly JObject kayitlar;
        /// <summary>
        /// Packages live only in this list, which starts empty and is lost when the process ends,
        /// whereas the platform keeps them. sonPaket starts over as well, so after a restart ids
        /// and order numbers again begin at P1001 and 90001.
        /// </summary>
        readonly List<JObject> paketler = new List<JObject>();
        int sonPaket;

        /// <summary>Each package step: the status it may follow and the status it sets.</summary>
        static readonly Dictionary<string, Tuple<string, string>> adimlar = new Dictionary<string, Tuple<string, string>>
        {
            ["picked"] = Tuple.Create("Created", "Picking"),
            ["invoiced"] = Tuple.Create("Picking", "Invoiced"),
            ["manual-shipped"] = Tuple.Create("Invoiced", "Shipped"),
            ["manual-delivered"] = Tuple.Create("Shipped", "Delivered"),
        };

        public static void Main(string[] args)
        {
            new TrendyolSunucu(args[0], Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TrendyolApi.json")).Baslat();
            Console.WriteLine("Trendyol API stand-in on " + args[0] + "; customers order with POST " + args[0].TrimEnd('/') + "/customer/packages");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>adres is the base address the programs are given, e.g. http://127.0.0.1:48218/trendyol .</summary>
        public TrendyolSunucu(string adres, string kayitDosyasi)
        {
            kok = new Uri(adres).AbsolutePath.TrimEnd('/');
            kayitlar = JObject.Parse(File.ReadAllText(kayitDosyasi));
            dinleyici.Prefixes.Add(adres.TrimEnd('/') + "/");
        }

        public void Baslat()
        {
            dinleyici.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext c;
                    try { c = dinleyici.GetContext(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Cevapla(c));
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => dinleyici.Close();

        /// <summary>
        /// A customer orders from a restaurant (storeId, or the first one): address with firstName,
        /// lastName, phone, city, district, neighborhood, address1, apartmentNumber, floor,
        /// doorNumber, addressDescription; lines [{productId, quantity, modifierProducts and
        /// extraIngredients: [option names], removedIngredients: [names]}]; customerNote,
        /// deliveryType ("STORE" when the restaurant delivers). Names and prices come from the
        /// restaurant's products; the platform gives the ids, dates, totals and the status.
        /// Returns the package.
        /// </summary>
        public JObject PaketVer(JObject paket)
        {
            lock (kilit)
            {
                JObject restoran = Restoranlar().FirstOrDefault(r => (string)r["id"] == (string)paket["storeId"]) ?? Restoranlar().First();
                int no = ++sonPaket;
                string id = "P" + (1000 + no);
                long simdi = DateTimeOffset.Now.ToUnixTimeMilliseconds();
                paket["id"] = id;
                paket["storeId"] = restoran["id"];
                paket["orderNumber"] = (90000 + no).ToString();
                paket["packageCreationDate"] = simdi;
                paket["lastModifiedDate"] = simdi;
                paket["packageStatus"] = "Created";
                paket["customerNote"] = paket["customerNote"] ?? "";
                JObject adres = (JObject)paket["address"];
                foreach (string alan in new[] { "firstName", "lastName", "phone", "city", "district", "neighborhood", "address1", "apartmentNumber", "floor", "doorNumber", "addressDescription" })
                    adres[alan] = adres[alan] ?? "";
                paket["customer"] = new JObject { ["id"] = "M" + no, ["firstName"] = adres["firstName"], ["lastName"] = adres["lastName"] };
                decimal toplam = 0;
                int kalem = 0;
                foreach (JObject satir in paket["lines"])
                {
                    JObject urun = restoran["products"].Cast<JObject>().FirstOrDefault(u => (string)u["id"] == (string)satir["productId"])
                        ?? throw new ArgumentException("product " + satir["productId"] + " is not sold by " + restoran["name"]);
                    int adet = (int)satir["quantity"];
                    decimal fiyat = (decimal)urun["price"], birimFiyat = fiyat;
                    foreach (string liste in new[] { "modifierProducts", "extraIngredients" })
                        satir[liste] = new JArray((satir[liste] ?? new JArray()).Select(s => urun["options"].FirstOrDefault(o => (string)o["name"] == (string)s)
                            ?? throw new ArgumentException("option " + s + " is not offered with " + urun["name"])));
                    birimFiyat += satir["modifierProducts"].Concat(satir["extraIngredients"]).Sum(o => (decimal)o["price"]);
                    satir["removedIngredients"] = new JArray((satir["removedIngredients"] ?? new JArray()).Select(s => new JObject { ["name"] = s }));
                    satir["name"] = urun["name"];
                    satir["price"] = fiyat;
                    satir["unitSellingPrice"] = birimFiyat;
                    // One item a unit; unsupplied cancels items.
                    satir["items"] = new JArray(Enumerable.Range(1, adet).Select(i => new JObject { ["packageItemId"] = id + "-" + ++kalem, ["isCancelled"] = false }));
                    toplam += birimFiyat * adet;
                }
                paket["totalPrice"] = toplam;
                paketler.Add(paket);
                return paket;
            }
        }

        /// <summary>A package as the platform holds it now, or null.</summary>
        public JObject Paket(string id)
        {
            lock (kilit) return paketler.FirstOrDefault(p => (string)p["id"] == id);
        }

        IEnumerable<JObject> Restoranlar() => kayitlar["restaurants"].Cast<JObject>();

        static string Mesaj(string mesaj) => new JObject { ["errors"] = new JArray(new JObject { ["message"] = mesaj }) }.ToString();

        string Yonlendir(HttpListenerRequest istek, string govde, ref int durum)
        {
            string yontem = istek.HttpMethod;
            string[] p = istek.Url.AbsolutePath.Substring(kok.Length).Trim('/').Split('/');
            if (yontem == "POST" && p.Length == 2 && p[0] == "customer" && p[1] == "packages")
                return PaketVer(JObject.Parse(govde)).ToString();
            string yetki = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(kayitlar["apiKey"] + ":" + kayitlar["apiSecret"]));
            if (p[0] != (string)kayitlar["supplierId"] || istek.Headers["Authorization"] != yetki) { durum = 401; return Mesaj("unauthorized"); }
            JObject restoran = p.Length > 2 && p[1] == "restaurants" ? Restoranlar().FirstOrDefault(r => (string)r["id"] == p[2]) : null;
            if (yontem == "GET" && p.Length == 2 && p[1] == "restaurants")
                return new JObject { ["restaurants"] = new JArray(Restoranlar().Select(r => new JObject(r.Properties().Where(a => a.Name != "products")))) }.ToString();
            if (restoran != null && yontem == "PUT" && p.Length == 4 && p[3] == "status")
            {
                string yeni = (string)JObject.Parse(govde)["status"];
                if (yeni != "OPEN" && yeni != "CLOSED") { durum = 400; return Mesaj("status must be OPEN or CLOSED"); }
                restoran["workingStatus"] = yeni;
                return "{}";
            }
            if (restoran != null && yontem == "GET" && p.Length == 4 && p[3] == "products")
                return new JObject { ["products"] = restoran["products"] }.ToString();
            if (p.Length < 2 || p[1] != "packages") { durum = 404; return Mesaj("not found"); }
            if (yontem == "GET" && p.Length == 2)
            {
                long baslangic = Convert.ToInt64(istek.QueryString["packageModificationStartDate"] ?? "0");
                string magaza = istek.QueryString["storeId"];
                // Only storeId and packageModificationStartDate are read from the query. Every
                // matching package comes back in one content array with no page fields, whereas
                // the platform returns its package lists in pages.
                return new JObject { ["content"] = new JArray(paketler.Where(k => (magaza == null || (string)k["storeId"] == magaza) && (long)k["lastModifiedDate"] >= baslangic)) }.ToString();
            }
            JObject govdeJson = yontem == "PUT" ? JObject.Parse(govde) : null;
            JObject paket = paketler.FirstOrDefault(k => (string)k["id"] == (p.Length == 3 && yontem == "PUT" ? (string)govdeJson["packageId"] : p[2]));
            if (paket == null) { durum = 404; return Mesaj("package not found"); }
            if (yontem == "GET" && p.Length == 3)
                return paket.ToString();
            string adim = p[p.Length - 1];
            string durumu = (string)paket["packageStatus"];
            if (yontem == "PUT" && adimlar.TryGetValue(adim, out var gecis))
            {
                if (durumu != gecis.Item1) { durum = 400; return Mesaj("package is " + durumu + ", " + adim + " needs " + gecis.Item1); }
                paket["packageStatus"] = gecis.Item2;
                if (adim == "picked") paket["preparationTime"] = govdeJson["preparationTime"];
            }
            else if (yontem == "PUT" && adim == "unsupplied")
            {
                if (durumu != "Created" && durumu != "Picking" && durumu != "Invoiced") { durum = 400; return Mesaj("package is " + durumu + " and can no longer be unsupplied"); }
                List<JToken> kalemler = paket["lines"].SelectMany(s => s["items"]).ToList();
                foreach (JToken kalem in kalemler.Where(k => govdeJson["itemIdList"].Any(i => (string)i == (string)k["packageItemId"])))
                    kalem["isCancelled"] = true;
                if (kalemler.All(k => (bool)k["isCancelled"]))
                    paket["packageStatus"] = "UnSupplied";
                paket["unsupplyReasonId"] = govdeJson["reasonId"];
            }
            else { durum = 404; return Mesaj("not found"); }
            paket["lastModifiedDate"] = DateTimeOffset.Now.ToUnixTimeMilliseconds();
            return "{}";
        }

        void Cevapla(HttpListenerContext c)
        {
            int durum = 200;
            string cevap;
            lock (kilit)
            {
                try { cevap = Yonlendir(c.Request, new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd(), ref durum); }
                catch (Exception ex) { durum = 400; cevap = Mesaj(ex.Message); }
            }
            byte[] b = Encoding.UTF8.GetBytes(cevap);
            c.Response.StatusCode = durum;
            c.Response.ContentType = "application/json; charset=utf-8";
            c.Response.OutputStream.Write(b, 0, b.Length);
            c.Response.Close();
        }
    }
}
