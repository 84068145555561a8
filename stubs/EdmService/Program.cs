// Start of the e-invoice integrator stand-in (stands in for the integrator's e-invoice and e-despatch SOAP
// services): serves both ports under the given address, with the accounts of Hesaplar.xml, until stopped.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace EdmService
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Kullanım: EdmService.exe http://127.0.0.1:PORT/");
                return 1;
            }
            var hesaplar = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hesaplar.xml")).Root.Elements("Hesap")
                .Select(h => new Hesap { KullaniciAdi = (string)h.Attribute("KullaniciAdi"), Sifre = (string)h.Attribute("Sifre"), Vkn = (string)h.Attribute("Vkn"), Unvan = (string)h.Attribute("Unvan"), Kontor = (int)h.Attribute("Kontor") });
            var sunucu = new EdmServer(args[0], hesaplar);
            sunucu.Start();
            Console.WriteLine("EdmService: " + sunucu.Adres + "…/EFaturaEDM.svc ve …/EIrsaliyeEDM.svc dinleniyor (Ctrl+C ile durur).");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
