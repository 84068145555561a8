using System.Collections.Generic;

namespace GalviVan.Entities
{
    /// <summary>
    /// One order line, saved by Order.SiparisKaydet (sp p_OnlineSiparisKalem_Kaydet).
    /// </summary>
    public class OrderItem
    {
        public string StokID { get; set; }
        public string StokAdi { get; set; }
        public string Aciklama { get; set; }
        public int Miktar { get; set; }
        public decimal Fiyat { get; set; }
        public decimal SecenekFiyat { get; set; }
        public decimal Indirim { get; set; }
        public decimal Toplam { get; set; }
        /// <summary>The platform's per-unit package items of this line.</summary>
        public List<Item> ıtems { get; set; }
    }
}
