// Stands in for the external E-Menü (QR-menu) web service. One service serves all its clients:
// ElviRix (013) uploads the menu and keeps the bills in step (BaseUrl in EMenuParametreler.xml),
// the PDA server 011 reads waiter calls, bill requests and lines awaiting approval and marks them
// (parameter EMenuApiBaseUrl), 035 closes a table's bill (api/EMenuMasaKapat on the same
// parameter). It answers at the 127.0.0.1 URL it is given, from its own state; the guests' side
// of the QR menu (ordering from a table, calling a waiter, asking for the bill) is the methods
// below, and the routes misafir/... for a guest outside this process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace EMenu
{
    public class EMenuServer
    {
        readonly object kilit = new object();
        readonly HttpListener dinleyici = new HttpListener();
        Thread dongu;

        readonly Dictionary<(string, int), Stok> stoklar = new Dictionary<(string, int), Stok>();
        readonly Dictionary<(string, int), StokBirim> birimler = new Dictionary<(string, int), StokBirim>();
        readonly Dictionary<(string, int), MenuAltUrun> altUrunler = new Dictionary<(string, int), MenuAltUrun>();
        readonly Dictionary<(string, int), AnaKategori> kategoriler = new Dictionary<(string, int), AnaKategori>();
        readonly Dictionary<(string, int), string> masaAdlari = new Dictionary<(string, int), string>();
        readonly List<Adisyon> adisyonlar = new List<Adisyon>();
        readonly List<Kalem> kalemler = new List<Kalem>();
        string onayMekanizmali = "H";
        int sonAdisyonNo;

        /// <summary>Start: EMenu.exe baseUrl, e.g. http://127.0.0.1:8096/.</summary>
        static void Main(string[] args)
        {
            new EMenuServer(args[0]).Start();
            Console.WriteLine("E-Menü service at " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>baseUrl is what the clients are given as their base address: http://127.0.0.1:PORT/ .</summary>
        public EMenuServer(string baseUrl)
        {
            Uri uri = new Uri(baseUrl);
            BaseUrl = uri.GetLeftPart(UriPartial.Authority) + "/";
            dinleyici.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; }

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

        #region The guests' side of the QR menu

        /// <summary>Names a table of a branch (its QR code); the PDA lists show this name.</summary>
        public void MasaTanimla(string subeId, int masaId, string masaAdi)
        {
            lock (kilit) masaAdlari[(subeId, masaId)] = masaAdi;
        }

        /// <summary>
        /// A guest at the table orders a product of the uploaded menu, in its default unit or in
        /// birim; the table's open bill is opened first when it has none. With the approval
        /// mechanism on ("E") the line waits for a waiter. Returns the line's GUID.
        /// </summary>
        public Guid SiparisVer(string subeId, int masaId, string stokKodu, decimal miktar, string birim = null, string aciklama = null)
        {
            lock (kilit)
            {
                Stok stok = stoklar.Values.FirstOrDefault(s => s.SubeID == subeId && s.stok_kodu == stokKodu);
                if (stok == null)
                    throw new InvalidOperationException("'" + stokKodu + "' is not on the menu of branch " + subeId + ".");
                decimal fiyat = stok.stok_fiyat;
                if (birim != null)
                {
                    StokBirim sb = birimler.Values.FirstOrDefault(b => b.SubeID == subeId && b.stok_id == stok.stok_id && b.birim == birim);
                    if (sb == null)
                        throw new InvalidOperationException("'" + stokKodu + "' is not sold in unit " + birim + ".");
                    fiyat = sb.birime_gore_fiyat;
                }

                DateTime simdi = Simdi();
                Adisyon adisyon = adisyonlar.FirstOrDefault(a => a.Acik && a.SubeID == subeId && a.MasaID == masaId);
                if (adisyon == null)
                {
                    adisyon = new Adisyon
                    {
                        SubeID = subeId,
                        AdisyonGuid = Guid.NewGuid(),
                        AdisyonNo = (++sonAdisyonNo).ToString(CultureInfo.InvariantCulture),
                        MasaID = masaId,
                        KisiSayisi = 1,
                        Acik = true
                    };
                    adisyonlar.Add(adisyon);
                }

                decimal kalori;
                decimal.TryParse(stok.kalori_degeri, NumberStyles.Number, CultureInfo.InvariantCulture, out kalori);
                var kalem = new Kalem
                {
                    SubeID = subeId,
                    AdisyonGuid = adisyon.AdisyonGuid,
                    KalemGuid = Guid.NewGuid(),
                    AdisyonNo = adisyon.AdisyonNo,
                    MasaID = masaId,
                    StokID = stok.stok_id,
                    StokKodu = stok.stok_kodu,
                    UrunIsim = stok.stok_adi,
                    UrunKategoriID = stok.kategori_id,
                    UrunFiyat = fiyat,
                    UrunKalori = kalori,
                    UrunAlerjenUyarisi = !string.IsNullOrEmpty(stok.alerjen_uyarisi) && stok.alerjen_uyarisi != "YOK",
                    UrunPisirilmeSuresi = stok.pisirilme_suresi,
                    UrunMusteriAciklama = aciklama ?? "",
                    Birim = birim ?? stok.varsayilan_birim,
                    Miktar = miktar,
                    Tutar = fiyat * miktar,
                    Onaylandi = onayMekanizmali == "E" ? 0 : 1,
                    IslemTarihi = simdi
                };
                kalemler.Add(kalem);
                TutarlariYenile(adisyon);
                adisyon.IslemTarihi = simdi;
                return kalem.KalemGuid;
            }
        }

        /// <summary>A guest at the table calls a waiter.</summary>
        public void GarsonCagir(string subeId, int masaId)
        {
            lock (kilit)
            {
                Adisyon adisyon = AcikAdisyonu(subeId, masaId);
                adisyon.GarsonCagirildi = true;
                adisyon.IslemTarihi = Simdi();
            }
        }

        /// <summary>A guest at the table asks for the bill.</summary>
        public void HesapIste(string subeId, int masaId)
        {
            lock (kilit)
            {
                Adisyon adisyon = AcikAdisyonu(subeId, masaId);
                adisyon.HesapIstendi = true;
                adisyon.IslemTarihi = Simdi();
            }
        }

        Adisyon AcikAdisyonu(string subeId, int masaId)
        {
            Adisyon adisyon = adisyonlar.FirstOrDefault(a => a.Acik && a.SubeID == subeId && a.MasaID == masaId);
            if (adisyon == null)
                throw new InvalidOperationException("Table " + masaId + " of branch " + subeId + " has no open bill.");
            return adisyon;
        }

        #endregion

        #region What the service holds

        /// <summary>"E" when the restaurant sent the approval mechanism on; "H" until it sends anything.</summary>
        public string OnayMekanizmali
        {
            get { lock (kilit) return onayMekanizmali; }
        }

        public List<Stok> Menu(string subeId)
        {
            lock (kilit) return stoklar.Values.Where(s => s.SubeID == subeId).OrderBy(s => s.sira).ToList();
        }

        public List<StokBirim> Birimler(string subeId)
        {
            lock (kilit) return birimler.Values.Where(s => s.SubeID == subeId).ToList();
        }

        public List<MenuAltUrun> AltUrunler(string subeId)
        {
            lock (kilit) return altUrunler.Values.Where(s => s.SubeID == subeId).ToList();
        }

        public List<AnaKategori> Kategoriler(string subeId)
        {
            lock (kilit) return kategoriler.Values.Where(s => s.SubeID == subeId).ToList();
        }

        /// <summary>A copy of the bill, or null.</summary>
        public Adisyon AdisyonBul(Guid adisyonGuid)
        {
            lock (kilit) return adisyonlar.FirstOrDefault(a => a.AdisyonGuid == adisyonGuid)?.Kopya();
        }

        /// <summary>Copies of the bill's lines.</summary>
        public List<Kalem> Kalemler(Guid adisyonGuid)
        {
            lock (kilit) return kalemler.Where(k => k.AdisyonGuid == adisyonGuid).Select(k => k.Kopya()).ToList();
        }

        #endregion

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
            string[] y = istek.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            string yol = string.Join("/", y.Take(y.Length > 1 && y[1].ToLowerInvariant() == "emenumasakapat" ? 2 : 3)).ToLowerInvariant();
            string govde = null;
            if (istek.HttpMethod == "POST")
                using (var okuyucu = new StreamReader(istek.InputStream, Encoding.UTF8))
                    govde = okuyucu.ReadToEnd();

            Cevap cevap;
            try
            {
                lock (kilit)
                    cevap = istek.HttpMethod == "POST" ? Post(yol, y, govde) : istek.HttpMethod == "GET" ? Get(y) : null;
            }
            catch (JsonException)
            {
                cevap = new Cevap(400, "text/plain", "The body is not the JSON expected.");
            }
            if (cevap == null)
                cevap = new Cevap(404, "text/plain", "No such api address.");

            byte[] bytes = Encoding.UTF8.GetBytes(cevap.Metin ?? "");
            baglam.Response.StatusCode = cevap.Durum;
            baglam.Response.ContentType = cevap.Tur + "; charset=utf-8";
            baglam.Response.ContentLength64 = bytes.Length;
            baglam.Response.OutputStream.Write(bytes, 0, bytes.Length);
            baglam.Response.Close();
        }

        class Cevap
        {
            public int Durum;
            public string Tur;
            public string Metin;
            public Cevap(int durum, string tur, string metin) { Durum = durum; Tur = tur; Metin = metin; }
        }

        static Cevap Json(object o) => new Cevap(200, "application/json", JsonConvert.SerializeObject(o));

        static Cevap Tamam() => new Cevap(200, "application/json", "");

        Cevap Get(string[] y)
        {
            if (y.Length < 2 || y[0].ToLowerInvariant() != "api")
                return null;
            string ad = y[1].ToLowerInvariant();
            Guid guid;

            // ElviRix: api/adisyonKontrol/{guid}/{subeId}: how many bills of the branch carry the GUID.
            if (ad == "adisyonkontrol" && y.Length == 4 && Guid.TryParse(y[2], out guid))
                return new Cevap(200, "text/plain", adisyonlar.Count(a => a.AdisyonGuid == guid && a.SubeID == y[3]).ToString(CultureInfo.InvariantCulture));

            // ElviRix: api/adisyonKontrolTarih/{guid}/{subeId}: the bill's last change, as plain text.
            if (ad == "adisyonkontroltarih" && y.Length == 4 && Guid.TryParse(y[2], out guid))
            {
                Adisyon a = adisyonlar.FirstOrDefault(x => x.AdisyonGuid == guid && x.SubeID == y[3]);
                return a == null ? null : new Cevap(200, "text/plain", a.IslemTarihi.ToString("yyyy-MM-ddTHH:mm:ss.fffffff", CultureInfo.InvariantCulture));
            }

            // ElviRix: api/GetAcikAdisyon/{subeId}: the branch's open bills.
            if (ad == "getacikadisyon" && y.Length == 3)
                return Json(adisyonlar.Where(a => a.Acik && a.SubeID == y[2]).Select(AdisyonResult).ToList());

            // ElviRix: api/GetAdisyonForUpdate/{guid}/{subeId}: the bill's header, as a list.
            if (ad == "getadisyonforupdate" && y.Length == 4 && Guid.TryParse(y[2], out guid))
                return Json(adisyonlar.Where(a => a.AdisyonGuid == guid && a.SubeID == y[3]).Select(AdisyonResult).ToList());

            // ElviRix: api/GetAdisyonKalem/{guid}/{subeId}: the bill's lines.
            if (ad == "getadisyonkalem" && y.Length == 4 && Guid.TryParse(y[2], out guid))
                return Json(kalemler.Where(k => k.AdisyonGuid == guid && k.SubeID == y[3]).Select(KalemlerResult).ToList());

            // 011: api/GetAcikAdisyonKalemPDA/{guid}: the lines of the open bill that wait for a waiter's approval.
            if (ad == "getacikadisyonkalempda" && y.Length == 3 && Guid.TryParse(y[2], out guid))
                return Json(kalemler.Where(k => k.AdisyonGuid == guid && k.Onaylandi == 0 && !k.Iptal
                                                && adisyonlar.Any(a => a.AdisyonGuid == guid && a.Acik))
                    .Select(k => new
                    {
                        k.KalemGuid,
                        k.StokID,
                        k.StokKodu,
                        k.UrunIsim,
                        k.UrunMusteriAciklama,
                        UrunMiktar = k.Miktar,
                        k.Miktar,
                        k.Tutar,
                        k.AdisyonNo,
                        k.MasaID,
                        Aktar = k.Aktarildi
                    }).ToList());

            // 011: api/GetGarsonCagiranlar/ and api/GetHesapIsteyenler/: open bills whose guests called a
            // waiter or asked for the bill, any branch. Aktar is the PDA's own tick, unset here.
            if ((ad == "getgarsoncagiranlar" || ad == "gethesapisteyenler") && y.Length == 2)
                return Json(adisyonlar.Where(a => a.Acik && (ad == "getgarsoncagiranlar" ? a.GarsonCagirildi : a.HesapIstendi))
                    .Select(a => new { a.AdisyonNo, MasaAdi = MasaAdi(a), Aktar = false, a.AdisyonGuid }).ToList());

            // 011: api/GetAdisyonUst/{n}: at most n of the newest open bills with lines waiting for approval.
            int n;
            if (ad == "getadisyonust" && y.Length == 3 && int.TryParse(y[2], out n))
                return Json(adisyonlar.Where(a => a.Acik && kalemler.Any(k => k.AdisyonGuid == a.AdisyonGuid && k.Onaylandi == 0 && !k.Iptal))
                    .Reverse().Take(n).Select(a => new { a.MasaID, a.AdisyonNo, a.AdisyonGuid }).ToList());

            return null;
        }

        Cevap Post(string yol, string[] y, string govde)
        {
            switch (yol)
            {
                case "api/stok/addorupdate2":
                    {
                        var s = JsonConvert.DeserializeObject<Stok>(govde);
                        stoklar[(s.SubeID, s.stok_id)] = s;
                        return Tamam();
                    }
                case "api/stokbirimler/addorupdate":
                    {
                        var s = JsonConvert.DeserializeObject<StokBirim>(govde);
                        birimler[(s.SubeID, s.stok_birim_id)] = s;
                        return Tamam();
                    }
                case "api/menualturunler/addorupdate":
                    {
                        var s = JsonConvert.DeserializeObject<MenuAltUrun>(govde);
                        altUrunler[(s.SubeID, s.GelenAltUrunID)] = s;
                        return Tamam();
                    }
                case "api/anakategoriler/addorupdate":
                    {
                        var s = JsonConvert.DeserializeObject<AnaKategori>(govde);
                        kategoriler[(s.SubeID, s.kategori_id)] = s;
                        return Tamam();
                    }
                case "api/parametreler/addorupdate":
                    onayMekanizmali = JsonConvert.DeserializeObject<Parametreler>(govde).OnayMekanizmali;
                    return Tamam();

                // ElviRix: a bill the service did not know (adisyonAc), or a newer local state of one
                // it knows (adisyonAcUpdate): the header as sent.
                case "api/adisyonac":
                case "api/adisyonacupdate":
                    {
                        var a = JsonConvert.DeserializeObject<Adisyon>(govde);
                        adisyonlar.RemoveAll(x => x.AdisyonGuid == a.AdisyonGuid);
                        adisyonlar.Add(a);
                        return Tamam();
                    }

                // ElviRix: the lines of such a bill. The update call carries no StokID: a known line
                // keeps its own, a new one takes the product's of the menu.
                case "api/adisyonackalemiekle":
                case "api/adisyonackalemiekleupdate":
                    {
                        var k = JsonConvert.DeserializeObject<Kalem>(govde);
                        Kalem eski = kalemler.FirstOrDefault(x => x.KalemGuid == k.KalemGuid);
                        if (yol == "api/adisyonackalemiekleupdate")
                            k.StokID = eski != null ? eski.StokID
                                : stoklar.Values.FirstOrDefault(s => s.SubeID == k.SubeID && s.stok_kodu == k.StokKodu)?.stok_id ?? 0;
                        if (eski != null)
                            kalemler.Remove(eski);
                        kalemler.Add(k);
                        return Tamam();
                    }

                // ElviRix (api/EMenuMasaKapat/{subeId}) and 035 (api/EMenuMasaKapat): the bills closed
                // at the restaurant are closed here too.
                case "api/emenumasakapat":
                    foreach (Adisyon a in Sec(govde, adisyonlar, a => a.AdisyonGuid))
                        if (y.Length < 3 || a.SubeID == y[2])
                            a.Acik = false;
                    return Tamam();

                // 011: a waiter approved these lines.
                case "api/updatekalemonaylandi":
                    {
                        DateTime simdi = Simdi();
                        foreach (Kalem k in Sec(govde, kalemler, k => k.KalemGuid))
                        {
                            k.Onaylandi = 1;
                            k.IslemTarihi = simdi;
                            Adisyon a = adisyonlar.FirstOrDefault(x => x.AdisyonGuid == k.AdisyonGuid);
                            if (a != null)
                            {
                                TutarlariYenile(a);
                                a.IslemTarihi = simdi;
                            }
                        }
                        return Tamam();
                    }

                // A guest outside this process: misafir/masa {SubeID, MasaID, MasaAdi}, misafir/siparis
                // {SubeID, MasaID, StokKodu, Miktar, Birim, Aciklama}, misafir/garson and misafir/hesap {SubeID, MasaID}.
                case "misafir/masa":
                case "misafir/siparis":
                case "misafir/garson":
                case "misafir/hesap":
                    {
                        var m = JsonConvert.DeserializeObject<MisafirIstegi>(govde);
                        try
                        {
                            if (yol == "misafir/masa") MasaTanimla(m.SubeID, m.MasaID, m.MasaAdi);
                            else if (yol == "misafir/siparis") return Json(SiparisVer(m.SubeID, m.MasaID, m.StokKodu, m.Miktar, m.Birim, m.Aciklama));
                            else if (yol == "misafir/garson") GarsonCagir(m.SubeID, m.MasaID);
                            else HesapIste(m.SubeID, m.MasaID);
                        }
                        catch (InvalidOperationException e) { return new Cevap(400, "text/plain", e.Message); }
                        return Tamam();
                    }

                // 011: a waiter took care of these bill requests / waiter calls.
                case "api/updatehesapistendimultp":
                case "api/updategarsoncagirildimultp":
                    foreach (Adisyon a in Sec(govde, adisyonlar, a => a.AdisyonGuid))
                    {
                        if (yol == "api/updatehesapistendimultp")
                            a.HesapIstendi = false;
                        else
                            a.GarsonCagirildi = false;
                        a.IslemTarihi = Simdi();
                    }
                    return Tamam();
            }
            return null;
        }

        /// <summary>The records whose GUID is in the body's SiraliGuids ("'a','b',-1"); the -1 and empty entries name none.</summary>
        static List<T> Sec<T>(string govde, List<T> kayitlar, Func<T, Guid> anahtar)
        {
            var guids = new HashSet<Guid>();
            foreach (string parca in (JsonConvert.DeserializeObject<Guids>(govde).SiraliGuids ?? "").Split(','))
            {
                Guid g;
                if (Guid.TryParse(parca.Trim().Trim('\''), out g))
                    guids.Add(g);
            }
            return kayitlar.Where(k => guids.Contains(anahtar(k))).ToList();
        }

        /// <summary>After a guest's order or a waiter's approval: the amount of the lines neither cancelled nor complimentary.</summary>
        void TutarlariYenile(Adisyon adisyon)
        {
            var satirlar = kalemler.Where(k => k.AdisyonGuid == adisyon.AdisyonGuid).ToList();
            adisyon.AdisyonTutari = satirlar.Where(k => !k.Iptal && !k.Ikram).Sum(k => k.Tutar);
            adisyon.IkramTop = satirlar.Where(k => !k.Iptal && k.Ikram).Sum(k => k.Tutar);
            adisyon.IptalTop = satirlar.Where(k => k.Iptal).Sum(k => k.Tutar);
            adisyon.Bakiye = adisyon.AdisyonTutari - adisyon.OdemelerTop;
            adisyon.Onaylandi = satirlar.All(k => k.Iptal || k.Onaylandi == 1);
        }

        string MasaAdi(Adisyon a)
        {
            string ad;
            return masaAdlari.TryGetValue((a.SubeID, a.MasaID), out ad) ? ad : a.MasaID.ToString(CultureInfo.InvariantCulture);
        }

        static string Bayrak(bool b) => b ? "1" : "0";

        /// <summary>A bill as ElviRix's AdisyonResult reads it: the states as "0"/"1".</summary>
        object AdisyonResult(Adisyon a) => new
        {
            a.AdisyonGuid,
            a.MasaID,
            a.AdisyonNo,
            a.AdisyonTutari,
            a.KisiSayisi,
            Acik = Bayrak(a.Acik),
            HesapIstendi = Bayrak(a.HesapIstendi),
            GarsonCagirildi = Bayrak(a.GarsonCagirildi),
            Onaylandi = Bayrak(a.Onaylandi),
            a.Bakiye,
            a.IndirimTop,
            a.IkramTop,
            a.IptalTop,
            a.OdemelerTop,
            a.KuverUcreti,
            a.GarsoniyeUcreti,
            a.IslemTarihi
        };

        /// <summary>A line as ElviRix's KalemlerResult reads it: the flags as "0"/"1", the name as urun_isim.</summary>
        static object KalemlerResult(Kalem k) => new
        {
            k.AdisyonGuid,
            k.KalemGuid,
            k.MasaID,
            k.StokID,
            k.StokKodu,
            urun_isim = k.UrunIsim,
            k.UrunKategoriID,
            k.UrunFiyat,
            k.UrunKalori,
            k.UrunPisirilmeSuresi,
            k.UrunMusteriAciklama,
            k.Birim,
            k.Miktar,
            k.Tutar,
            k.Kdv,
            k.Mars,
            Ikram = Bayrak(k.Ikram),
            Iptal = Bayrak(k.Iptal),
            SiparisKayitEdildi = Bayrak(k.SiparisKayitEdildi),
            Aktarildi = Bayrak(k.Aktarildi),
            Onaylandi = k.Onaylandi.ToString(CultureInfo.InvariantCulture),
            k.IptalEdilenTarih,
            k.IptalEdenKullanici,
            k.YazdirilanMiktar,
            k.OdenenMiktar,
            k.IslemTarihi
        };

        static DateTime Simdi() => DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);
    }
}
