using System.Net;
using System.Net.Sockets;
using EdmService;

/// <summary>
/// The integrator stand-in (stubs/EdmService) started on a free port of this machine with two accounts: "kullanici"
/// (tax number 1111111111) and "alici" (2222222222), password "sifre", 100 credits each.
/// </summary>
static class EdmSunucu
{
    public static EdmServer Baslat()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        var sunucu = new EdmServer("http://127.0.0.1:" + port + "/", new[]
        {
            new Hesap { KullaniciAdi = "kullanici", Sifre = "sifre", Vkn = "1111111111", Unvan = "Satıcı A.Ş.", Kontor = 100 },
            new Hesap { KullaniciAdi = "alici", Sifre = "sifre", Vkn = "2222222222", Unvan = "Alıcı A.Ş.", Kontor = 100 },
        });
        sunucu.Start();
        return sunucu;
    }
}
