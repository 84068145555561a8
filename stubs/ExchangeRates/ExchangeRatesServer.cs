// Stands in for the central bank's daily exchange-rate feed that MineTra.KurIslemler.KurlariCek
// reads: {address}today.xml (the latest day published) and {address}yyyyMM/ddMMyyyy.xml, each a
// Tarih_Date document with the feed's 19 currencies (Kod, Isim and the four rates). The rates
// come from lines "yyyy-MM-dd KOD ForexBuying ForexSelling BanknoteBuying BanknoteSelling"; a
// currency with no line for a published day has empty rates, a code outside the 19 is not
// published, and a day with no lines is not published (404), as the feed answers for a weekend
// or holiday.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ExchangeRates
{
    public class ExchangeRatesServer
    {
        /// <summary>The feed's currencies, in its order: code and Turkish name.</summary>
        static readonly string[,] Dovizler =
        {
            { "USD", "ABD DOLARI" }, { "AUD", "AVUSTRALYA DOLARI" }, { "DKK", "DANİMARKA KRONU" },
            { "EUR", "EURO" }, { "GBP", "İNGİLİZ STERLİNİ" }, { "CHF", "İSVİÇRE FRANGI" },
            { "SEK", "İSVEÇ KRONU" }, { "CAD", "KANADA DOLARI" }, { "KWD", "KUVEYT DİNARI" },
            { "NOK", "NORVEÇ KRONU" }, { "SAR", "SUUDİ ARABİSTAN RİYALİ" }, { "JPY", "JAPON YENİ" },
            { "BGN", "BULGAR LEVASI" }, { "RON", "RUMEN LEYİ" }, { "RUB", "RUS RUBLESİ" },
            { "IRR", "İRAN RİYALİ" }, { "CNY", "ÇİN YUANI" }, { "PKR", "PAKİSTAN RUPİSİ" },
            { "QAR", "KATAR RİYALİ" }
        };

        readonly object kilit = new object();
        readonly HttpListener dinleyici = new HttpListener();
        readonly string yol;
        readonly Dictionary<DateTime, Dictionary<string, string[]>> kurlar = new Dictionary<DateTime, Dictionary<string, string[]>>();

        /// <summary>Start: ExchangeRates.exe address ratesFile, e.g. http://127.0.0.1:48217/kurlar/ kurlar.txt.</summary>
        static void Main(string[] args)
        {
            ExchangeRatesServer sunucu = new ExchangeRatesServer(args[0]);
            sunucu.Yukle(File.ReadAllLines(args[1]));
            sunucu.Start();
            Console.WriteLine("Exchange rates at " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>address is what the client is given as KurAdresi (http://127.0.0.1:PORT/path/).</summary>
        public ExchangeRatesServer(string address)
        {
            yol = new Uri(address).AbsolutePath;
            dinleyici.Prefixes.Add(address);
        }

        /// <summary>Adds rate lines "yyyy-MM-dd KOD ForexBuying ForexSelling BanknoteBuying BanknoteSelling".</summary>
        public void Yukle(IEnumerable<string> satirlar)
        {
            lock (kilit)
                foreach (string satir in satirlar)
                {
                    string[] p = satir.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (p.Length == 0) continue;
                    DateTime tarih = DateTime.ParseExact(p[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    if (!kurlar.ContainsKey(tarih)) kurlar[tarih] = new Dictionary<string, string[]>();
                    kurlar[tarih][p[1]] = p.Skip(2).Concat(new[] { "", "", "", "" }).Take(4).ToArray();
                }
        }

        public void Start()
        {
            dinleyici.Start();
            new Thread(Dinle) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            dinleyici.Close();
        }

        void Dinle()
        {
            while (true)
            {
                HttpListenerContext baglam;
                try { baglam = dinleyici.GetContext(); }
                catch (Exception) { return; }
                try { Cevapla(baglam); }
                catch (Exception) { }
            }
        }

        void Cevapla(HttpListenerContext baglam)
        {
            string dosya = baglam.Request.Url.AbsolutePath.Substring(yol.Length);
            DateTime tarih;
            bool yayinda;
            lock (kilit)
            {
                if (dosya == "today.xml")
                {
                    tarih = kurlar.Keys.Where(t => t <= DateTime.Today).DefaultIfEmpty().Max();
                    yayinda = kurlar.ContainsKey(tarih);
                }
                else
                    yayinda = DateTime.TryParseExact(Path.GetFileNameWithoutExtension(dosya), "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out tarih)
                        && dosya == tarih.ToString("yyyyMM/ddMMyyyy", CultureInfo.InvariantCulture) + ".xml" && kurlar.ContainsKey(tarih);
            }
            byte[] govde = new byte[0];
            baglam.Response.StatusCode = yayinda ? 200 : 404;
            if (yayinda)
            {
                XDocument belge = Belge(tarih);
                govde = Encoding.UTF8.GetBytes(belge.Declaration + belge.ToString());
                baglam.Response.ContentType = "text/xml; charset=utf-8";
            }
            baglam.Response.ContentLength64 = govde.Length;
            baglam.Response.OutputStream.Write(govde, 0, govde.Length);
            baglam.Response.Close();
            Console.WriteLine(baglam.Request.Url.AbsolutePath + " " + baglam.Response.StatusCode);
        }

        /// <summary>The day's document: every currency of the feed, with its rates or empty ones.</summary>
        XDocument Belge(DateTime tarih)
        {
            XElement kok = new XElement("Tarih_Date",
                new XAttribute("Tarih", tarih.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture)),
                new XAttribute("Date", tarih.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)));
            lock (kilit)
                for (int i = 0; i < Dovizler.GetLength(0); i++)
                {
                    string[] k;
                    if (!kurlar[tarih].TryGetValue(Dovizler[i, 0], out k)) k = new[] { "", "", "", "" };
                    kok.Add(new XElement("Currency", new XAttribute("Kod", Dovizler[i, 0]),
                        new XElement("Isim", Dovizler[i, 1]),
                        new XElement("ForexBuying", k[0]), new XElement("ForexSelling", k[1]),
                        new XElement("BanknoteBuying", k[2]), new XElement("BanknoteSelling", k[3])));
                }
            return new XDocument(new XDeclaration("1.0", "UTF-8", null), kok);
        }
    }
}
