using Data;
using Sinif;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace IISForm.Function
{
    /// <summary>
    /// Day totals of the accounting day summary (OnMuhasebeController.Get) for the range b to e, both
    /// ends inclusive. Cash comes from the cash book (KasaHareketleri); bank and invoice totals are
    /// the same as the restaurant's (Fnk).
    /// </summary>
    public static class FnkOn
    {
        /// <summary>
        /// Cash received: undeleted cash-book movements of type "G".
        /// </summary>
        public static async Task<decimal> nakit_tahsilatlar_toplami(DateTime b, DateTime e, Model db)
        {
            return await KasaHareketleri(b, e, db).Where(c => c.HareketTipi == "G").SumAsync(c => c.Tutar) ?? 0;
        }

        /// <summary>
        /// Cash paid out: every other undeleted cash-book movement.
        /// </summary>
        public static async Task<decimal> gider_nakit_toplami(DateTime b, DateTime e, Model db)
        {
            return await KasaHareketleri(b, e, db).Where(c => c.HareketTipi != "G").SumAsync(c => c.Tutar) ?? 0;
        }

        static IQueryable<KasaHareketleri> KasaHareketleri(DateTime b, DateTime e, Model db)
        {
            return db.KasaHareketleri.Where(c => c.Silindi != true && c.IslemTarihi >= b && c.IslemTarihi <= e);
        }

        public static Task<List<snfBankaHareketleriToplami>> banka_hareketleri_toplami(DateTime b, DateTime e, Model db)
        {
            return Fnk.banka_hareketleri_toplami(b, e, db);
        }

        public static Task<List<snfVeresiye>> veresiye(DateTime b, DateTime e, Model db)
        {
            return Fnk.veresiye(b, e, db);
        }

        public static Task<decimal> indirimler_toplami(DateTime b, DateTime e, Model db)
        {
            return Fnk.indirimler_toplami(b, e, db);
        }

        public static Task<decimal> ikramlar_toplami(DateTime b, DateTime e, Model db)
        {
            return Fnk.ikramlar_toplami(b, e, db);
        }

        public static Task<decimal> Ciro(DateTime b, DateTime e, Model db)
        {
            return Fnk.Ciro(b, e, db);
        }

        public static Task<decimal> restaurant_satislar(DateTime b, DateTime e, Model db)
        {
            return Fnk.restaurant_satislar(b, e, db);
        }

        /// <summary>
        /// Value of the stock moved in the range: received ("G") minus issued quantity of each
        /// movement, priced at the item's price of type fiyatTipi ("A" purchase) and order fiyatSira.
        /// </summary>
        public static async Task<decimal> stok_bakiye_raporu(DateTime b, DateTime e, Model db, string fiyatTipi, int fiyatSira)
        {
            var toplam = await (from h in db.StokHareketleri
                                join f in db.StokFiyatlar on h.StokID equals (int?)f.StokID
                                where h.Silindi != true && h.IslemTarihi >= b && h.IslemTarihi <= e && f.Tip == fiyatTipi && f.Sira == fiyatSira
                                select (h.GC == "G" ? h.Miktar : -h.Miktar) * f.Fiyat).SumAsync();
            return toplam ?? 0;
        }
    }
}
