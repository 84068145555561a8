/*
 * Header data of one record, filled by TaslakListesiService.FaturaBilgisiID, which maps
 * p_InteraktifTaslakListesiID columns onto these properties by name. Properties with no matching
 * column keep their defaults, so decimals read as 0 and bools as false instead of showing as
 * missing.
 */
using System;
using System.Collections.Generic;

namespace TorraVik.Persistence.Entities
{
    public class _FaturaBilgisi
    {
        public string Turu { get; set; }
        public string FaturaNo { get; set; }
        public string ETTN { get; set; }
        public string HarcamaBirimiVergiNo { get; set; }
        public string Yil { get; set; }
        /// <summary>
        /// Date and time of day are split into two members, so a caller that needs one instant must
        /// add Saati to Tarihi.Date.
        /// </summary>
        public DateTime Tarihi { get; set; }
        public TimeSpan Saati { get; set; }
        public decimal KdvTutari { get; set; }
        public decimal Tutari { get; set; }
        public decimal KdvOraninaGoreTutar { get; set; }
        public string Tipi { get; set; }
        public string ParaBirimi { get; set; }
        public decimal FaturaKdvOrani { get; set; }
        public string VergiDurumu { get; set; }
        public string VergiDurumKodu { get; set; }
        public decimal AraToplam { get; set; }
        public decimal Toplam { get; set; }
        public decimal HesaplananKdv { get; set; }
        public decimal ToplamIskonto { get; set; }
        public decimal GenelToplam { get; set; }
        public decimal OdenecekTutar{ get; set; }
        public string YaziIleGenelToplam { get; set; }
        public decimal DovizVarsayilanKur { get; set; }
        public bool DovizliEFaturaGonder { get; set; }
        public bool Dovizli { get; set; }
        public string XML { get; set; }
        public string XSLT { get; set; }
        /// <summary>
        /// A list, unlike the six fixed Aciklama1 to Aciklama6 strings of TaslakListesi;
        /// FaturaAciklamaBilgileriGetirFaturaID returns a List&lt;string&gt; of this shape.
        /// </summary>
        public List<string> Aciklama { get; set; }
        public string ResponseCode { get; set; }
    }
}
