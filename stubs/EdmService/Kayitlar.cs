// State of the e-invoice integrator stand-in (stands in for the integrator's e-invoice and e-despatch SOAP
// services): its accounts and the documents (invoices, despatches, receipt advices) loaded and sent through it.
using System;

namespace EdmService
{
    /// <summary>An account a client logs in with; documents sent to its tax number are its incoming ones.</summary>
    public class Hesap
    {
        public string KullaniciAdi { get; set; }
        public string Sifre { get; set; }
        public string Vkn { get; set; }
        public string Unvan { get; set; }
        /// <summary>Credits left; each sent invoice or despatch uses one.</summary>
        public int Kontor { get; set; }
    }

    /// <summary>A document kept by the service: Tur is INVOICE, DESPATCH or DESPATCHRESPONSE.</summary>
    public class Belge
    {
        public string Tur, ID, UUID, Durum, Gonderici, Alici, Kimden, Kime, SaticiUnvan, AliciUnvan, Profil, Tip, ParaBirimi, YanitKodu, YanitAciklama, Zarf;
        /// <summary>The account that loaded or sent it.</summary>
        public Hesap Gonderen;
        public DateTime Tarih, Olusturma;
        public decimal Tutar;
        public byte[] Icerik;
        public bool Arsiv, Okundu;
    }
}
