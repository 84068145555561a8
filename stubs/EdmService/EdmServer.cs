// Stands in for the e-invoice integrator's SOAP services that DortaLix (001), TorraVik.Persistence (015) and
// TorraVik's e-invoice screen (014) call: the e-invoice port (any path ending in EFaturaEDM.svc) and the
// e-despatch port (EIrsaliyeEDM.svc) under the 127.0.0.1 address it is given, SOAP 1.1, text/xml, bodies in
// http://tempuri.org/. Login opens a session that every later call must carry in its REQUEST_HEADER (on either
// port); invoices, despatches and receipt advices loaded or sent are kept with their ID and UUID and answer the
// lists, status calls, marks, archives, cancels and replies; each send uses one of the account's credits.
// Refusals are SOAP faults whose faultstring gives the reason, without a detail: Mono's WCF client reads a
// detail it has no data contract for as ExceptionDetail and fails there, while a fault without one reaches the
// clients' FaultException handlers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace EdmService
{
    public class EdmServer
    {
        static readonly XNamespace T = "http://tempuri.org/";
        static readonly XNamespace S = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Mime = "http://www.w3.org/2005/05/xmlmime";
        const string Yuklendi = "LOAD - SUCCEED";

        readonly object kilit = new object();
        readonly HttpListener dinleyici = new HttpListener();
        readonly List<Hesap> hesaplar;
        readonly Dictionary<string, Hesap> oturumlar = new Dictionary<string, Hesap>();
        readonly List<Belge> belgeler = new List<Belge>();
        long islemNo;

        /// <summary>adres: http://127.0.0.1:PORT/ ; both ports are answered at any path under it.</summary>
        public EdmServer(string adres, IEnumerable<Hesap> hesaplar)
        {
            Adres = new Uri(adres).GetLeftPart(UriPartial.Authority) + "/";
            dinleyici.Prefixes.Add(Adres);
            this.hesaplar = hesaplar.ToList();
        }

        public string Adres { get; }

        public void Start()
        {
            dinleyici.Start();
            new Thread(Dinle) { IsBackground = true }.Start();
        }

        public void Stop() => dinleyici.Close();

        /// <summary>A refusal, answered as a SOAP fault.</summary>
        class EdmHatasi : Exception
        {
            public EdmHatasi(string mesaj) : base(mesaj) { }
        }

        void Dinle()
        {
            while (dinleyici.IsListening)
            {
                HttpListenerContext ctx;
                // Requests are taken and answered one at a time on this single thread, where a WCF
                // host serves calls concurrently, so a slow call here holds up every other client.
                try { ctx = dinleyici.GetContext(); }
                catch (Exception) { return; }
                string yol = ctx.Request.Url.AbsolutePath;
                XElement govde;
                try
                {
                    // Past this path check, a request is routed only by the name of its body
                    // element, so the SOAPAction header is never read and either port answers
                    // every operation; a WCF service, as these .svc ports are, routes SOAP 1.1
                    // calls by that header and faults an action its contract lacks.
                    if (!yol.EndsWith("EFaturaEDM.svc", StringComparison.OrdinalIgnoreCase) && !yol.EndsWith("EIrsaliyeEDM.svc", StringComparison.OrdinalIgnoreCase))
                        throw new EdmHatasi("Servis bulunamadı: " + yol);
                    XElement istek = XDocument.Load(ctx.Request.InputStream).Root.Element(S + "Body").Elements().First();
                    lock (kilit) govde = Cevapla(istek);
                    ctx.Response.StatusCode = 200;
                }
                catch (Exception ex)
                {
                    govde = new XElement(S + "Fault", new XElement("faultcode", ex is EdmHatasi ? "s:Client" : "s:Server"), new XElement("faultstring", ex.Message));
                    ctx.Response.StatusCode = 500;
                }
                var zarf = new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "s", S), new XElement(S + "Body", govde));
                byte[] bytes = Encoding.UTF8.GetBytes(zarf.ToString(SaveOptions.DisableFormatting));
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        XElement Cevapla(XElement istek)
        {
            string ad = istek.Name.LocalName;
            var cevap = new XElement(T + (ad.Substring(0, ad.Length - "Request".Length) + "Response"));
            XElement baslik = istek.Element(T + "REQUEST_HEADER");
            if (ad == "LoginRequest")
            {
                Hesap giren = hesaplar.FirstOrDefault(h => h.KullaniciAdi == (string)istek.Element(T + "USER_NAME") && h.Sifre == (string)istek.Element(T + "PASSWORD"));
                if (giren == null) throw new EdmHatasi("Kullanıcı adı veya şifre hatalı");
                string yeni = Guid.NewGuid().ToString();
                oturumlar[yeni] = giren;
                cevap.Add(new XElement(T + "SESSION_ID", yeni));
                return cevap;
            }
            string oturum = (string)baslik?.Element(T + "SESSION_ID") ?? "";
            if (!oturumlar.TryGetValue(oturum, out Hesap hesap)) throw new EdmHatasi("Aktif Session bulunamadi");
            var donus = new XElement(T + "REQUEST_RETURN", new XElement(T + "INTL_TXN_ID", ++islemNo),
                new XElement(T + "CLIENT_TXN_ID", (string)baslik.Element(T + "CLIENT_TXN_ID")), new XElement(T + "RETURN_CODE", 0));
            switch (ad)
            {
                case "LogoutRequest":
                    oturumlar.Remove(oturum);
                    cevap.Add(donus);
                    break;
                case "CheckUserRequest":
                    XElement kim = istek.Element(T + "USER");
                    string vkn = (string)kim?.Element(T + "IDENTIFIER"), unvan = (string)kim?.Element(T + "TITLE");
                    cevap.Add(Kullanicilar(hesaplar.Where(h => (vkn == null || h.Vkn == vkn) && (unvan == null || h.Unvan.IndexOf(unvan, StringComparison.CurrentCultureIgnoreCase) >= 0))));
                    break;
                case "GetUserListRequest":
                    cevap.Add(Kullanicilar(hesaplar));
                    break;
                case "GetUserListBinaryRequest":
                    bool csv = (string)istek.Element(T + "TYPE") == "CSV";
                    string liste = csv ? string.Join("\n", hesaplar.Select(h => h.Vkn + ";" + h.Unvan)) : new XElement(T + "USERLIST", Kullanicilar(hesaplar)).ToString();
                    cevap.Add(new XElement(T + "CONTENT", new XAttribute(Mime + "contentType", csv ? "text/csv" : "application/xml"), Convert.ToBase64String(Encoding.UTF8.GetBytes(liste))));
                    break;
                case "CheckCounterRequest":
                    cevap.Add(new XElement(T + "COUNTER_LEFT", hesap.Kontor));
                    break;
                case "SendInvoiceRequest":
                case "LoadInvoiceRequest":
                case "SendDespatchRequest":
                case "LoadDespatchRequest":
                    string tur = ad.Contains("Invoice") ? "INVOICE" : "DESPATCH";
                    bool numaraVer = (string)istek.Element(T + "GENERATE" + tur + "IDONLOAD") == "true";
                    var kayitlar = istek.Elements(T + tur).Select(o => Kaydet(hesap, o, tur, ad.StartsWith("Send"), numaraVer)).ToList();
                    cevap.Add(donus, kayitlar.Select(b => BelgeXml(b, tur, hesap, false)));
                    break;
                case "GetInvoiceRequest":
                case "GetDespatchRequest":
                case "GetDespatchResponseRequest":
                    XElement anahtar = istek.Elements().First(e => e.Name.LocalName.EndsWith("_SEARCH_KEY"));
                    string aranan = anahtar.Name.LocalName.Replace("_SEARCH_KEY", "");
                    bool icerikli = (string)istek.Element(T + "HEADER_ONLY") != "Y";
                    cevap.Add(Ara(hesap, aranan, anahtar).Select(b => BelgeXml(b, aranan, hesap, icerikli)));
                    break;
                case "GetInvoiceStatusRequest":
                case "GetDespatchStatusRequest":
                    XElement sorulan = istek.Elements().First(e => e.Name != T + "REQUEST_HEADER");
                    Belge belge = Bul(hesap, sorulan);
                    cevap.Add(new XElement(T + (sorulan.Name.LocalName + "_STATUS"), new XElement(T + "ID", belge.ID), new XElement(T + "UUID", belge.UUID),
                        new XElement(T + "STATUS", belge.Durum), Alan("RESPONSE_CODE", belge.YanitKodu), Alan("RESPONSE_DESCRIPTION", belge.YanitAciklama),
                        new XElement(T + "CDATE", XmlConvert.ToString(belge.Olusturma, XmlDateTimeSerializationMode.Local))));
                    break;
                case "MarkInvoiceRequest":
                case "MarkDespatchRequest":
                case "MarkDespatchResponseRequest":
                    XElement isaret = istek.Element(T + "MARK");
                    isaret.Elements().Select(o => Bul(hesap, o)).ToList().ForEach(b => b.Okundu = (string)isaret.Attribute("value") == "READ");
                    cevap.Add(donus);
                    break;
                case "ArchiveInvoiceRequest":
                case "ArchiveDespatchRequest":
                    XElement arsiv = istek.Element(T + "ARCHIVE");
                    arsiv.Elements().Select(o => Bul(hesap, o)).ToList().ForEach(b => b.Arsiv = (string)arsiv.Attribute("value") == "ARCHIVE");
                    cevap.Add(donus);
                    break;
                case "CancelInvoiceRequest":
                    var iptal = istek.Elements(T + "INVOICE").Select(o => Bul(hesap, o)).ToList();
                    Belge olmaz = iptal.FirstOrDefault(b => b.Gonderen != hesap || b.Durum != "SEND - SUCCEED");
                    if (olmaz != null) throw new EdmHatasi(olmaz.ID + " iptal edilemez: yalnız gönderilmiş giden faturalar iptal edilir");
                    iptal.ForEach(b => b.Durum = "CANCELLED - SUCCEED");
                    cevap.Add(donus);
                    break;
                case "SendInvoiceResponseWithServerSignRequest":
                    istek.Elements(T + "INVOICE").Select(o => Bul(hesap, o)).ToList().ForEach(b =>
                    {
                        b.YanitKodu = (string)istek.Element(T + "STATUS");
                        b.YanitAciklama = string.Join(" ", istek.Elements(T + "DESCRIPTION").Select(d => d.Value));
                    });
                    cevap.Add(donus);
                    break;
                case "SendDespatchResponseWithServerSignRequest":
                    foreach (XElement o in istek.Elements(T + "DESPATCHLINERESPONSE"))
                        Yanitla(hesap, (string)o.Attribute("UUID"), (string)o.Attribute("STATUS"), Encoding.UTF8.GetBytes(o.ToString()));
                    cevap.Add(donus);
                    break;
                case "SendDespatchResponseRequest":
                    foreach (XElement o in istek.Elements(T + "DESPATCHUBLRESPONSE"))
                        Yanitla(hesap, (string)o.Attribute("UUID"), null, Convert.FromBase64String((string)o.Element(T + "CONTENT")));
                    cevap.Add(donus);
                    break;
                default:
                    throw new EdmHatasi("Bilinmeyen işlem: " + ad);
            }
            return cevap;
        }

        static XElement Alan(string ad, object deger) => deger == null ? null : new XElement(T + ad, deger);

        static IEnumerable<XElement> Kullanicilar(IEnumerable<Hesap> liste) =>
            liste.Select(h => new XElement(T + "USER", new XElement(T + "IDENTIFIER", h.Vkn), Alan("TITLE", h.Unvan))).ToList();

        static bool Gorunur(Belge b, Hesap hesap) => b.Gonderen == hesap || b.Alici == hesap.Vkn && b.Durum != Yuklendi;

        Belge Bul(Hesap hesap, XElement oge)
        {
            string id = (string)oge.Attribute("ID"), uuid = (string)oge.Attribute("UUID");
            return belgeler.FirstOrDefault(b => b.Tur == oge.Name.LocalName && Gorunur(b, hesap) && (uuid != null ? b.UUID == uuid : b.ID == id))
                ?? throw new EdmHatasi("Belge bulunamadı: " + (uuid ?? id));
        }

        /// <summary>
        /// Keeps a loaded or sent document. A send that names an uploaded draft (by UUID, else by ID) and carries
        /// no content sends that draft; otherwise the content is a new UBL document, its ID given or numbered here.
        /// </summary>
        Belge Kaydet(Hesap hesap, XElement oge, string tur, bool gonder, bool numaraVer)
        {
            string id = (string)oge.Attribute("ID"), uuid = (string)oge.Attribute("UUID");
            XElement baslik = oge.Element(T + "HEADER"), icerik = oge.Element(T + "CONTENT");
            Belge b = belgeler.FirstOrDefault(x => x.Tur == tur && x.Gonderen == hesap && x.Durum == Yuklendi && (uuid != null ? x.UUID == uuid : x.ID == id));
            if (b == null)
            {
                if (icerik == null) throw new EdmHatasi("Gönderilecek taslak bulunamadı: " + (uuid ?? id));
                b = new Belge
                {
                    Tur = tur, Gonderen = hesap, ID = id, UUID = uuid, Icerik = Convert.FromBase64String(icerik.Value), Olusturma = DateTime.Now,
                    Gonderici = (string)baslik?.Element(T + "SENDER"), Alici = (string)baslik?.Element(T + "RECEIVER"),
                    Kimden = (string)baslik?.Element(T + "FROM"), Kime = (string)baslik?.Element(T + "TO")
                };
                XDocument ubl = Oku(b);
                if (numaraVer || string.IsNullOrEmpty(b.ID))
                {
                    b.ID = YeniNumara(tur, b.ID);
                    XElement kokId = ubl.Root.Elements().FirstOrDefault(e => e.Name.LocalName == "ID");
                    if (kokId != null) kokId.Value = b.ID;
                    b.Icerik = Encoding.UTF8.GetBytes(ubl.Declaration + ubl.ToString(SaveOptions.DisableFormatting));
                }
                if (belgeler.Any(x => x.UUID == b.UUID)) throw new EdmHatasi("Bu ETTN ile daha önce belge yüklenmiş: " + b.UUID);
                if (belgeler.Any(x => x.Tur == tur && x.Gonderen == hesap && x.ID == b.ID)) throw new EdmHatasi("Bu numara ile daha önce belge yüklenmiş: " + b.ID);
            }
            if (gonder)
            {
                if (hesap.Kontor <= 0) throw new EdmHatasi("Kontör yetersiz");
                hesap.Kontor--;
                b.Durum = "SEND - SUCCEED";
                b.Zarf = Guid.NewGuid().ToString();
            }
            else b.Durum = Yuklendi;
            if (!belgeler.Contains(b)) belgeler.Add(b);
            return b;
        }

        /// <summary>Reads the header values the lists show from the UBL content (ID and UUID only where not given).</summary>
        static XDocument Oku(Belge b)
        {
            XDocument ubl;
            try { ubl = XDocument.Parse(Encoding.UTF8.GetString(b.Icerik)); }
            catch (XmlException ex) { throw new EdmHatasi("Belge içeriği okunamadı: " + ex.Message); }
            XElement Ilk(XContainer x, string ad) => x?.Descendants().FirstOrDefault(e => e.Name.LocalName == ad);
            string Kok(string ad) => ubl.Root.Elements().FirstOrDefault(e => e.Name.LocalName == ad)?.Value;
            string Unvan(string taraf)
            {
                XElement t = ubl.Root.Elements().FirstOrDefault(e => e.Name.LocalName.EndsWith(taraf));
                return Ilk(Ilk(t, "PartyName"), "Name")?.Value ?? (Ilk(t, "FirstName")?.Value + " " + Ilk(t, "FamilyName")?.Value).Trim();
            }
            b.ID = string.IsNullOrEmpty(b.ID) ? Kok("ID") : b.ID;
            b.UUID = string.IsNullOrEmpty(b.UUID) ? Kok("UUID") ?? Guid.NewGuid().ToString() : b.UUID;
            b.Tarih = Kok("IssueDate") == null ? DateTime.Today : DateTime.Parse(Kok("IssueDate").Substring(0, 10), CultureInfo.InvariantCulture);
            b.Profil = Kok("ProfileID");
            b.Tip = Kok("InvoiceTypeCode") ?? Kok("DespatchAdviceTypeCode");
            XElement tutar = Ilk(ubl.Root, "PayableAmount");
            b.Tutar = tutar == null ? 0 : decimal.Parse(tutar.Value, CultureInfo.InvariantCulture);
            b.ParaBirimi = (string)tutar?.Attribute("currencyID") ?? Kok("DocumentCurrencyCode") ?? "TRY";
            b.SaticiUnvan = Unvan("SupplierParty");
            b.AliciUnvan = Unvan("CustomerParty");
            return ubl;
        }

        string YeniNumara(string tur, string id)
        {
            string onEk = (id != null && id.Length >= 3 ? id.Substring(0, 3) : tur == "INVOICE" ? "EDM" : "IRS") + DateTime.Now.Year;
            int sira = 1;
            while (belgeler.Any(x => x.Tur == tur && x.ID == onEk + sira.ToString("D9"))) sira++;
            return onEk + sira.ToString("D9");
        }

        /// <summary>A receipt advice for the despatch irsaliyeUuid, sent back from its receiver to its sender.</summary>
        void Yanitla(Hesap hesap, string irsaliyeUuid, string kod, byte[] icerik)
        {
            Belge irsaliye = belgeler.FirstOrDefault(b => b.Tur == "DESPATCH" && b.UUID == irsaliyeUuid && Gorunur(b, hesap))
                ?? throw new EdmHatasi("İrsaliye bulunamadı: " + irsaliyeUuid);
            if (kod != null) irsaliye.YanitKodu = kod;
            var yanit = new Belge
            {
                Tur = "DESPATCHRESPONSE", Gonderen = hesap, Gonderici = irsaliye.Alici, Alici = irsaliye.Gonderici, Kimden = irsaliye.Kime, Kime = irsaliye.Kimden,
                Durum = "SEND - SUCCEED", YanitKodu = kod, Icerik = icerik, Olusturma = DateTime.Now
            };
            Oku(yanit);
            yanit.ID = yanit.ID ?? YeniNumara("DESPATCHRESPONSE", "IRY");
            yanit.SaticiUnvan = irsaliye.AliciUnvan;
            yanit.AliciUnvan = irsaliye.SaticiUnvan;
            belgeler.Add(yanit);
        }

        XElement BelgeXml(Belge b, string ad, Hesap hesap, bool icerikli)
        {
            return new XElement(T + ad, new XAttribute("ID", b.ID), new XAttribute("UUID", b.UUID),
                new XElement(T + "HEADER", Alan("SENDER", b.Gonderici), Alan("RECEIVER", b.Alici), Alan("SUPPLIER", b.SaticiUnvan), Alan("CUSTOMER", b.AliciUnvan),
                    Alan("ISSUE_DATE", b.Tarih.ToString("yyyy-MM-dd")),
                    ad == "INVOICE" ? Alan("PAYABLE_AMOUNT", b.Tutar) : ad == "DESPATCH" ? new XElement(T + "DESPATCH_AMOUNT", new XAttribute("currencyID", b.ParaBirimi), b.Tutar) : null,
                    Alan("FROM", b.Kimden), Alan("TO", b.Kime), Alan("PROFILEID", b.Profil), ad == "INVOICE" ? Alan("INVOICE_TYPE", b.Tip) : null,
                    Alan("STATUS", b.Durum), Alan("RESPONSE_CODE", b.YanitKodu), Alan("RESPONSE_DESCRIPTION", b.YanitAciklama),
                    Alan("CDATE", XmlConvert.ToString(b.Olusturma, XmlDateTimeSerializationMode.Local)), Alan("ENVELOPE_IDENTIFIER", b.Zarf),
                    Alan("DIRECTION", b.Gonderen == hesap ? "OUT" : "IN")),
                icerikli ? new XElement(T + "CONTENT", new XAttribute(Mime + "contentType", "application/xml"), Convert.ToBase64String(b.Icerik)) : null);
        }

        /// <summary>
        /// The documents of kind tur the search key asks for: DIRECTION OUT (sent by the account) or IN (sent to its
        /// tax number), ID, UUID, SENDER, RECEIVER, TO, status, issue dates (START_DATE up to END_DATE, exclusive),
        /// creation dates, ISARCHIVED false leaving archived ones out, READ_INCLUDED false leaving read ones out, LIMIT.
        /// </summary>
        IEnumerable<Belge> Ara(Hesap hesap, string tur, XElement anahtar)
        {
            string Deger(string ad) => (string)anahtar.Element(T + ad);
            DateTime? Tarih(string ad)
            {
                if (Deger(ad) == null) return null;
                DateTime t = XmlConvert.ToDateTime(Deger(ad), XmlDateTimeSerializationMode.Local);
                return t.Year > 1 ? t : (DateTime?)null;
            }
            string yon = Deger("DIRECTION");
            var liste = belgeler.Where(b => b.Tur == tur && (yon == "OUT" ? b.Gonderen == hesap : yon == "IN" ? b.Alici == hesap.Vkn && b.Durum != Yuklendi : Gorunur(b, hesap)));
            var alanlar = new Dictionary<string, Func<Belge, string>>
            {
                ["ID"] = b => b.ID, ["UUID"] = b => b.UUID, ["SENDER"] = b => b.Gonderici, ["RECEIVER"] = b => b.Alici, ["TO"] = b => b.Kime, ["CONNECTORSTATUSDESCRIPTION"] = b => b.Durum
            };
            foreach (var alan in alanlar.Where(a => Deger(a.Key) != null))
                liste = liste.Where(b => alan.Value(b) == Deger(alan.Key));
            DateTime? bas = Tarih("START_DATE"), bit = Tarih("END_DATE"), olBas = Tarih("CR_START_DATE"), olBit = Tarih("CR_END_DATE");
            liste = liste.Where(b => (bas == null || b.Tarih >= bas) && (bit == null || b.Tarih < bit) && (olBas == null || b.Olusturma >= olBas) && (olBit == null || b.Olusturma < olBit));
            if (Deger("ISARCHIVED") == "false") liste = liste.Where(b => !b.Arsiv);
            if (Deger("READ_INCLUDED") == "false") liste = liste.Where(b => !b.Okundu);
            int limit = Deger("LIMIT") == null ? 0 : int.Parse(Deger("LIMIT"));
            return (limit > 0 ? liste.Take(limit) : liste).ToList();
        }
    }
}
