/*
 * Serves end-of-day reports as POST endpoints: each action takes a start and end date, opens its
 * own Model context and queries credit sales, invoice discounts or bank movements in that window.
 * The actions share no state and can be called in any order.
 */
namespace IISForm.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Http;
    using Data;
    using Newtonsoft.Json;
    using Sinif;

    public partial class RestaurantController : ApiController
    {
        [Route("VeresiyeHareketleri")]
        [HttpPost]
        public List<snfVeresiye> VeresiyeHareketleri(baslangicBitisTarih d)
        {
            Model db = new Model();
            var _baslangic = d.baslangic;
            var _bitis = d.bitis;
            // Pairs each cash-register row with its ticket header by AdisyonNo. Both date bounds
            // are inclusive and rows are not grouped, so a customer with two credit payments
            // appears twice.
            return (from c in db.RestaurantAdisyonKasa join z in db.RestaurantAdisyonUst
                           on c.AdisyonNo equals z.AdisyonNo
                           where z.DuzenlemeTarihi >= _baslangic && z.DuzenlemeTarihi <= _bitis && c.Tur == "Veresiye"
                           select new snfVeresiye { CariIsim = z.CariIsim, Tutar = c.Tutar }).ToList();
        }

        [Route("IskontoToplami")]
        [HttpPost]
        public decimal? IskontoToplami(baslangicBitisTarih d)
        {
            Model db = new Model();
            var _baslangic = d.baslangic;
            var _bitis = d.bitis;
            // Both bounds here are exclusive, so a record stamped exactly at the start or end time
            // is left out.
            return (from c in db.Fatura where c.KayitTarihi > _baslangic && c.KayitTarihi < _bitis select c.AltIskonto).Sum();
        }

        [Route("SatisGunSonu")]
        [HttpPost]
        public List<snfGunSonu> SatisGunSonu(baslangicBitisTarih d)
        {
            Model db = new Model();
            var _baslangic = d.baslangic;
            var _bitis = d.bitis;
            // Only sales invoices of type "SF" with a positive AltIskonto are listed, one row
            // each, with that discount as the amount.
            return (from c in db.Fatura
                           where c.KayitTarihi > _baslangic && c.KayitTarihi < _bitis && c.FaturaTuru == "SF" && c.AltIskonto > 0
                           select new snfGunSonu
                           {
                               // The register name and movement type have no source in Fatura and
                               // are returned blank.
                               KasaIsmi = "",
                               HareketTipi = "",
                               IslemTarihi = c.KayitTarihi,
                               BelgeNo = c.FaturaNo,
                               Aciklama = c.Aciklama1,
                               Tutar = c.AltIskonto
                           }).ToList();
        }
        [Route("BankaHareketleriToplamaGunSonu")]
        [HttpPost]
        public IQueryable<snfBankaHareketleriToplami> BankaHareketleriToplamaGunSonu(baslangicBitisTarih d)
        {
            Model db = new Model();
            var _baslangic = d.baslangic;
            var _bitis = d.bitis;
            // The query is returned unexecuted and runs when the response enumerates it. Rows
            // whose Silindi is null still pass the != true test. Each account group yields its
            // code plus income (GC "G") and expense (GC "C") totals.
            return (from c in db.BankaHareketleri
                         where c.IslemTarihi > _baslangic && c.IslemTarihi < _bitis && c.Silindi != true
                         group c by new { c.HesapID } into s
                         select new snfBankaHareketleriToplami
                         {
                             Hesap = db.BankaHesaplar.FirstOrDefault(z => z.ID == s.Key.HesapID).HesapKodu,
                             Gelir = s.Where(t => t.GC == "G").Sum(t => t.Tutar),
                             Gider = s.Where(t => t.GC == "C").Sum(t => t.Tutar)
                         });
        }
    }
}
