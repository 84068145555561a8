using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace LanriTia.Tests
{
    /// <summary>
    /// A small Getir API on this machine for the tests, on a plain socket: Mono's HttpListener
    /// answers 411 itself to a PUT or POST without Content-Length, which is how Mono's WebRequest
    /// sends the bodiless calls of GetirIslemler. One restaurant, a menu of two products
    /// and one unapproved order whose status the order actions change. A call without the token
    /// of the last login is refused; Sonraki answers the next call other than the login instead.
    /// Records every request it answers.
    /// </summary>
    sealed class GetirSunucu : IDisposable
    {
        public const string Adres = "http://127.0.0.1:48241";
        readonly TcpListener dinleyici = new TcpListener(IPAddress.Loopback, 48241);
        readonly Task dongu;
        int girisSayisi;
        public bool GirisKabul = true;
        public string Token = "";
        public string SiparisDurumu = "400";
        public int RestoranDurumu = 100;
        public bool Kurye = true;
        /// <summary>Status and body given once to the next call other than the login.</summary>
        public Tuple<int, string> Sonraki;
        public readonly List<string> Istekler = new List<string>();

        public GetirSunucu()
        {
            // Each test starts its own server on the same port right after the last one closed.
            dinleyici.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            dinleyici.Start();
            dongu = Task.Run(() =>
            {
                while (true)
                {
                    TcpClient baglanti;
                    try { baglanti = dinleyici.AcceptTcpClient(); } catch { return; }
                    using (baglanti)
                    using (NetworkStream akis = baglanti.GetStream())
                    {
                        // Request line and headers up to the blank line, then a body of Content-Length bytes.
                        var basliklar = new List<string>();
                        string satir;
                        while ((satir = SatirOku(akis)) != "")
                            basliklar.Add(satir);
                        string[] ilk = basliklar[0].Split(' ');
                        string Baslik(string ad) => basliklar.Skip(1).Where(b => b.StartsWith(ad + ":", StringComparison.OrdinalIgnoreCase)).Select(b => b.Substring(ad.Length + 1).Trim()).FirstOrDefault();
                        if (Baslik("Expect") == "100-continue")
                            akis.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
                        byte[] govdeBaytlari = new byte[Convert.ToInt32(Baslik("Content-Length") ?? "0")];
                        for (int okunan = 0; okunan < govdeBaytlari.Length;)
                            okunan += akis.Read(govdeBaytlari, okunan, govdeBaytlari.Length - okunan);
                        string govde = Encoding.UTF8.GetString(govdeBaytlari);
                        string yol = ilk[1].Split('?')[0];
                        lock (Istekler)
                            Istekler.Add(ilk[0] + " " + ilk[1] + (govde.Length > 0 ? " " + govde : ""));
                        int durum = 200;
                        string cevap;
                        try { cevap = Cevapla(ilk[0], yol, Baslik("token"), ref durum); }
                        catch (Exception ex) { durum = 500; cevap = "{\"message\":\"" + ex.Message + "\"}"; }
                        byte[] b = Encoding.UTF8.GetBytes(cevap);
                        byte[] bas = Encoding.ASCII.GetBytes("HTTP/1.1 " + durum + " " + (durum == 200 ? "OK" : "Error") + "\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + b.Length + "\r\nConnection: close\r\n\r\n");
                        akis.Write(bas, 0, bas.Length);
                        akis.Write(b, 0, b.Length);
                    }
                }
            });
        }

        static string SatirOku(Stream akis)
        {
            var satir = new StringBuilder();
            int c;
            while ((c = akis.ReadByte()) != -1 && c != '\n')
                if (c != '\r') satir.Append((char)c);
            return satir.ToString();
        }

        public string Siparis() =>
            "{\"id\":\"G100\",\"status\":" + SiparisDurumu + ",\"confirmationId\":\"ABC1\",\"clientNote\":\"Zili çalmayın\",\"isScheduled\":false," +
            "\"checkoutDate\":\"2026-12-14T12:30:00\",\"deliveryType\":1,\"doNotKnock\":true,\"isEcoFriendly\":false,\"paymentMethod\":1," +
            "\"paymentMethodText\":{\"en\":\"Online\",\"tr\":\"Online Kredi Kartı\"},\"totalPrice\":150.5,\"totalDiscountedPrice\":120.5,\"restaurant\":{\"id\":\"R1\"}," +
            "\"client\":{\"id\":\"C1\",\"name\":\"Ayşe Yılmaz\",\"clientPhoneNumber\":\"+90 (532) 123-45 67\",\"contactPhoneNumber\":\"+90 850 000\"," +
            "\"deliveryAddress\":{\"id\":\"A1\",\"address\":\"Ata Cd.\",\"aptNo\":\"5\",\"floor\":\"2\",\"doorNo\":\"7\",\"city\":\"İstanbul\",\"district\":\"Kadıköy\",\"description\":\"Kapı yeşil\"}}," +
            "\"courier\":{\"id\":\"K1\",\"name\":\"Mehmet\"}," +
            "\"products\":[{\"id\":\"L1\",\"product\":\"P1\",\"name\":{\"tr\":\"Köfte\",\"en\":\"Meatballs\"},\"count\":2,\"price\":40,\"totalOptionPrice\":6,\"totalPriceWithOption\":86,\"note\":\"Acısız\",\"displayInfo\":{\"options\":{\"tr\":[\"Ayran\",\"Patates\"]}}}]}";

        string Cevapla(string yontem, string yol, string token, ref int durum)
        {
            if (yol == "/auth/login")
            {
                if (!GirisKabul) { durum = 401; return "{\"message\":\"invalid credentials\"}"; }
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
            if (token != Token || Token == "") { durum = 401; return "{\"message\":\"token handler not verified\"}"; }
            switch (yontem + " " + yol)
            {
                case "GET /restaurants": return "{\"id\":\"R1\",\"name\":\"Merkez Şube\",\"status\":" + RestoranDurumu + ",\"isCourierAvailable\":" + (Kurye ? "true" : "false") + ",\"averagePreparationTime\":15}";
                case "PUT /restaurants/status/open": RestoranDurumu = 100; return "{\"result\":true}";
                case "PUT /restaurants/status/close": RestoranDurumu = 200; return "{\"result\":true}";
                case "POST /restaurants/courier/enable": Kurye = true; return "{\"result\":true}";
                case "POST /restaurants/courier/disable": Kurye = false; return "{\"result\":true}";
                case "GET /restaurants/menu": return "{\"productCategories\":[{\"name\":{\"tr\":\"Ana Yemek\"},\"products\":[{\"id\":\"P1\",\"name\":{\"tr\":\"Köfte\"}},{\"id\":\"P2\",\"name\":{\"tr\":\"Pilav\"}}]}]}";
                case "POST /food-orders/periodic/unapproved": return SiparisDurumu == "400" ? "[" + Siparis() + "]" : "[]";
                case "GET /food-orders/G100": return Siparis();
            }
            string eylem = yol.Split('/').Last();
            if (yontem == "POST" && yol.StartsWith("/food-orders/G100/"))
            {
                string yeni = eylem == "verify" ? "500" : eylem == "prepare" ? "700" : eylem == "deliver" ? "900" : eylem == "cancel" ? "1500" : null;
                if (yeni == null) { durum = 404; return "{\"message\":\"not found\"}"; }
                SiparisDurumu = yeni;
                return "{}";
            }
            durum = 404;
            return "{\"message\":\"not found\"}";
        }

        public void Dispose()
        {
            dinleyici.Stop();
            dongu.Wait(2000);
        }
    }
}
