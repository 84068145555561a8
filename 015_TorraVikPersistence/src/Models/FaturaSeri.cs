using System;

namespace TorraVik.Persistence.Models
{
    /// <summary>
    /// A series record: Seri, FaturaNo and Yil are strings, so any numbering arithmetic has to
    /// parse them, and SonFaturaTarihi stays DateTime.MinValue until set.
    /// </summary>
    public class FaturaSeri
    {
        public int ID { get; set; }
        public string Seri { get; set; }
        public string FaturaNo { get; set; }
        public string XSLTDosyaAdi { get; set; }
        public string XSLT { get; set; }
        public string Yil { get; set; }
        public DateTime SonFaturaTarihi { get; set; }
    }
}
