// Stands in for the external SMS gateway (HTTP API with action=list / check-balance / send-sms and
// api_key in the query) that DordeNix.SMS calls: it answers from its own state, the sender ids it is
// set up with and a balance that each sent message lowers by one credit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace SmsGateway
{
    public class SmsGatewayServer
    {
        readonly object kilit = new object();
        readonly HttpListener dinleyici = new HttpListener();
        readonly string apiYolu;
        readonly string apiKey;
        readonly List<string> senderIds;
        decimal balance;
        int sonMesajNo;
        Thread dongu;

        /// <summary>Start: SmsGateway.exe apiUrl apiKey balance senderId [senderId ...].</summary>
        static void Main(string[] args)
        {
            new SmsGatewayServer(args[0], args[1], args.Skip(3), decimal.Parse(args[2], CultureInfo.InvariantCulture)).Start();
            Console.WriteLine("SMS gateway at " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// apiUrl is the address the client is given as ApiUrl (http://127.0.0.1:PORT/path); the
        /// gateway answers at apiUrl itself and at apiUrl + "/sender-id".
        /// </summary>
        public SmsGatewayServer(string apiUrl, string apiKey, IEnumerable<string> senderIds, decimal balance)
        {
            Uri uri = new Uri(apiUrl);
            apiYolu = uri.AbsolutePath.TrimEnd('/');
            this.apiKey = apiKey;
            this.senderIds = senderIds.ToList();
            this.balance = balance;
            dinleyici.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + "/");
        }

        /// <summary>Credits left; each message sent lowers it by one.</summary>
        public decimal Balance
        {
            get { lock (kilit) return balance; }
        }

        public void Start()
        {
            dinleyici.Start();
            dongu = new Thread(Dinle) { IsBackground = true };
            dongu.Start();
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
            HttpListenerRequest istek = baglam.Request;
            string yol = istek.Url.AbsolutePath.TrimEnd('/');
            var q = istek.QueryString;
            object cevap;
            int durum = 200;

            if (istek.HttpMethod != "GET" || (yol != apiYolu && yol != apiYolu + "/sender-id"))
            {
                durum = 404;
                cevap = new { code = "-26", message = "Unknown API address" };
            }
            else if (q["api_key"] != apiKey)
                cevap = new { code = "-5", message = "Invalid API key" };
            else if (yol == apiYolu + "/sender-id")
            {
                if (q["action"] == "list")
                    cevap = senderIds.Select(s => new { sender_id = s }).ToList();
                else
                    cevap = new { code = "-23", message = "Unknown action" };
            }
            else if (q["action"] == "check-balance")
                cevap = new { balance = Balance.ToString(CultureInfo.InvariantCulture) };
            else if (q["action"] == "send-sms")
                cevap = Gonder(q["to"], q["from"], q["sms"]);
            else
                cevap = new { code = "-23", message = "Unknown action" };

            byte[] govde = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(cevap));
            baglam.Response.StatusCode = durum;
            baglam.Response.ContentType = "application/json; charset=utf-8";
            baglam.Response.ContentLength64 = govde.Length;
            baglam.Response.OutputStream.Write(govde, 0, govde.Length);
            baglam.Response.Close();
        }

        /// <summary>One message to each number in "to" (comma separated), one credit each.</summary>
        object Gonder(string to, string from, string sms)
        {
            string[] numaralar = (to ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (numaralar.Length == 0)
                return new { code = "-6", message = "Destination number missing" };
            if (string.IsNullOrEmpty(sms))
                return new { code = "INVALID_MESSAGE_FORMAT", message = "Message text missing" };
            if (!senderIds.Contains(from))
                return new { code = "INVALID_SOURCE_ADDRESS", message = "Unknown sender id" };
            lock (kilit)
            {
                if (balance < numaralar.Length)
                    return new { code = "-2", message = "Not enough credits" };
                balance -= numaralar.Length;
                sonMesajNo++;
                return new { message_id = sonMesajNo.ToString(CultureInfo.InvariantCulture), code = "0", message = "Message accepted" };
            }
        }
    }
}
