/*
 * Holds the per-module license flags as a flat set of settable booleans with no logic of its own.
 * LisansYetkiIslemler.Getir resets and then fills every one of them from the license table, and
 * Yetki exposes an instance through its Lisans property.
 */
using System.Data.SqlClient;
using MineTra;
using MineTra.DrameRel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace MineTra
{
    /// <summary>
    /// Each flag is a plain auto-property that defaults to false, so a freshly built instance
    /// grants no module until Getir sets it.
    /// </summary>
    public class LisansYetki
    {
        public bool Stok { get; set; }
        public bool Sayim { get; set; }
        public bool Etiket { get; set; }
        public bool Seri { get; set; }
        public bool Depo { get; set; }
        public bool Cari { get; set; }
        public bool Kasa { get; set; }
        public bool Fatura { get; set; }
        public bool Irsaliye { get; set; }
        public bool Hizmet { get; set; }
        public bool CekSenet { get; set; }
        public bool Banka { get; set; }
        public bool Doviz { get; set; }
        public bool HizliSatis { get; set; }
        public bool Restaurant { get; set; }
        public bool Servis { get; set; }
        public bool Siparis { get; set; }
        public bool TalepTeklif { get; set; }
        public bool YazarKasa { get; set; }
        public bool Uretim { get; set; }
        public bool YemekSepeti { get; set; }
        public bool GetirYemek { get; set; }
        public bool TrendyolYemek { get; set; }
        public bool RenkBeden { get; set; }
        public bool Taksit { get; set; }
        public bool EFatura { get; set; }
        public bool RestaurantPDA { get; set; }
    }
}
