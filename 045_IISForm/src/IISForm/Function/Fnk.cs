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
    /// Day totals of the restaurant day-end (RestaurantController.Index) for the range b to e, both
    /// ends inclusive. An empty total is 0.
    /// </summary>
    public static class Fnk
    {
        /// <summary>
        /// Cash received: account movements of kind "RE" that have a cash-desk row.
        /// </summary>
        public static Task<decimal> nakit_tahsilatlar_toplami(DateTime b, DateTime e, Model db)
        {
            return KasaToplami("RE", b, e, db);
        }

        /// <summary>
        /// Cash paid out: account movements of kind "RP" that have a cash-desk row.
        /// </summary>
        public static Task<decimal> gider_nakit_toplami(DateTime b, DateTime e, Model db)
        {
            return KasaToplami("RP", b, e, db);
        }

        static async Task<decimal> KasaToplami(string belgeTuru, DateTime b, DateTime e, Model db)
        {
            var toplam = await (from z in db.CariHareketler
                                join k in db.restKasa on z.ID equals k.CariHareketID
                                where z.Tarih >= b && z.Tarih <= e && z.Silindi == false && z.BelgeTuru == belgeTuru
                                select z.Tutar).SumAsync();
            return toplam ?? 0;
        }

        /// <summary>
        /// One row per bank account (Hesap is its code): Gelir sums the "G" movements, Gider the "C"
        /// ones; a side with no movement stays null.
        /// </summary>
        public static Task<List<snfBankaHareketleriToplami>> banka_hareketleri_toplami(DateTime b, DateTime e, Model db)
        {
            return (from c in db.BankaHareketleri
                    where c.IslemTarihi >= b && c.IslemTarihi <= e && c.Silindi != true
                    group c by c.HesapID into s
                    select new snfBankaHareketleriToplami
                    {
                        Hesap = db.BankaHesaplar.FirstOrDefault(z => z.ID == s.Key).HesapKodu,
                        Gelir = s.Where(t => t.GC == "G").Sum(t => t.Tutar),
                        Gider = s.Where(t => t.GC == "C").Sum(t => t.Tutar)
                    }).ToListAsync();
        }

        /// <summary>
        /// Credit sales (payment type "V") per customer name.
        /// </summary>
        public static Task<List<snfVeresiye>> veresiye(DateTime b, DateTime e, Model db)
        {
            return Satislar(b, e, db).Where(c => c.OdemeTipi == "V")
                                     .GroupBy(c => c.CariIsim)
                                     .Select(s => new snfVeresiye { CariIsmi = s.Key, Toplam = s.Sum(t => t.GenelToplam) })
                                     .ToListAsync();
        }

        /// <summary>
        /// Discounts given on the sales invoices (AltIskonto).
        /// </summary>
        public static async Task<decimal> indirimler_toplami(DateTime b, DateTime e, Model db)
        {
            return await Satislar(b, e, db).SumAsync(c => c.AltIskonto) ?? 0;
        }

        public static Task<decimal> ikramlar_toplami(DateTime b, DateTime e, Model db)
        {
            return Toplam(Satislar(b, e, db).Where(c => c.FaturaTipi == "R"));
        }

        public static Task<decimal> yazdirilan_iptaller_toplami(DateTime b, DateTime e, Model db)
        {
            return Toplam(Satislar(b, e, db).Where(c => c.FaturaTipi == "I" && c.MutfakYazdirildi == true));
        }

        public static Task<decimal> yazdirilmayan_iptaller_toplami(DateTime b, DateTime e, Model db)
        {
            return Toplam(Satislar(b, e, db).Where(c => c.FaturaTipi == "I" && c.MutfakYazdirildi == false));
        }

        public static Task<decimal> garsoniye_toplami(DateTime b, DateTime e, Model db)
        {
            return Toplam(Satislar(b, e, db).Where(c => c.FaturaTipi == "G"));
        }

        public static Task<decimal> kuver_toplami(DateTime b, DateTime e, Model db)
        {
            return Toplam(Satislar(b, e, db).Where(c => c.FaturaTipi == "K"));
        }

        /// <summary>
        /// Turnover: every sales invoice of the range, whatever its type.
        /// </summary>
        public static Task<decimal> Ciro(DateTime b, DateTime e, Model db)
        {
            return Toplam(Satislar(b, e, db));
        }

        public static Task<decimal> restaurant_satislar(DateTime b, DateTime e, Model db)
        {
            return Toplam(Satislar(b, e, db).Where(c => c.FaturaTipi == "P"));
        }

        /// <summary>
        /// Undeleted, uncancelled sales invoices ("SF") recorded in the range.
        /// </summary>
        static IQueryable<Fatura> Satislar(DateTime b, DateTime e, Model db)
        {
            return db.Fatura.Where(c => c.KayitTarihi >= b && c.KayitTarihi <= e && c.Silindi == 0 && c.FaturaTuru == "SF" && c.FaturasiIptal == false);
        }

        static async Task<decimal> Toplam(IQueryable<Fatura> faturalar)
        {
            return await faturalar.SumAsync(c => c.GenelToplam) ?? 0;
        }
    }
}
