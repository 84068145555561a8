using System;

namespace TorraVik.Persistence.Models
{
    public class TaslakListesi
    {
        public int FaturaID { get; set; }
        public string FaturaSeri { get; set; }
        public string FaturaNo { get; set; }
        public string ETTN { get; set; }
        public string GibFaturaNo { get; set; }
        /// <summary>
        /// Date and time are separate members; combine FaturaTarihi.Date with FaturaSaati to get
        /// one instant.
        /// </summary>
        public DateTime FaturaTarihi { get; set; }
        public TimeSpan FaturaSaati { get; set; }
        //Müşteri Bilgileri
        public string CariIsim { get; set; }
        public string CariVergiNumarasi { get; set; }
        public string CariVergiDairesi { get; set; }
        public string CariTelefon { get; set; }
        public string CariIl { get; set; }
        public string CariIlce { get; set; }
        public string CariUlke { get; set; }
        public string UlkeKod { get; set; }
        public string CariAdres { get; set; }
        //Genel Toplamlar
        public decimal Toplam { get; set; }
        public decimal AraToplam { get; set; }
        public decimal HesaplananKdv { get; set; }
        public decimal ToplamIskonto { get; set; }
        public decimal GenelToplam { get; set; }
        public string YaziIleGenelToplam { get; set; }
        /// <summary>
        /// A decimal rate that reads 0 when its column is absent, so check Dovizli before using it.
        /// </summary>
        public decimal DovizVarsayilanKur { get; set; }
        //Döviz Bilgisi
        public bool Dovizli { get; set; }
        public bool DovizliEFaturaGonder { get; set; }
        public string ParaBirimi { get; set; }
        /// <summary>
        /// Six fixed text slots, where _FaturaBilgisi has a single List&lt;string&gt; Aciklama
        /// instead.
        /// </summary>
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public string Aciklama5 { get; set; }
        public string Aciklama6 { get; set; }
        //GİB Bilgileri
        public string GibBelgeTipi { get; set; }
        public string GibBelgeTuru { get; set; }
        public string GibPostaKutusu { get; set; }
        public string GibBelge { get; set; }
        /// <summary>
        /// Both flags are bools that read false when no value is set.
        /// </summary>
        public bool GibBelgeDurumu { get; set; }
        public bool GibGonderimDurumu { get; set; }
    }
}
