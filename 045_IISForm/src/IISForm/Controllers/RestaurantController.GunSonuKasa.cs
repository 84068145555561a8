using System;
using System.Net.Http;
using System.Web.Http;
using System.Linq;
using System.Data;
using System.Data.Entity;
using Data;
using Sinif;


namespace IISForm.Controllers
{
    public partial class RestaurantController : ApiController
    {

        // Gün Sonu Gider Panel Süreci

        // Toplam Giderleri Veren Uç
        [HttpGet, Route("GetGiderToplam")]
        public snfGiderlerToplam GetGiderToplam(DateTime _baslangic, DateTime _bitis)
        {
            Model db = new Model();

            // Totals the movements of all tills; an empty range gives a zero total. Both date
            // bounds are inclusive.
            return (
            from c in db.KasaHareketleri
            
            join z in db.Kasalar on c.KasaID equals z.KasaID
            
            where c.Silindi != true
             && z.Silindi != true
            && c.IslemTarihi >= _baslangic
           && c.IslemTarihi <= _bitis
            group c by 1 into s
            select new snfGiderlerToplam
            {
                // Bakiye leaves out "G" movements, so a group whose movements are all "G" sums to
                // zero or null.
                Bakiye = s.Where(t => t.HareketTipi != "G").Sum(t => t.Tutar)
            }).FirstOrDefault<snfGiderlerToplam>() ?? new snfGiderlerToplam { Bakiye = 0 };
        }


        // Restoran - Gün Sonu Modülü İçin Yapıldı

                // Gün Sonu Nakit Akışlarını Getirme Sürecidir /////// BAŞLANGIÇ ////////

        [HttpGet, Route("kasa-ekstres")]
        public IQueryable<snfGunSonu> Getpekstres(DateTime _baslangic, DateTime _bitis)
        {
            Model db = new Model();

            // Stays an unexecuted query; the database runs it only when the caller enumerates it,
            // after this method has returned.
            return from c in db.KasaHareketleri
                        where c.Silindi != true && c.IslemTarihi >= _baslangic && c.IslemTarihi <= _bitis && c.HareketTipi != "G"
                        select new snfGunSonu
                        {
                            // Looks up the till name once per row. A movement with no matching
                            // till gets a null name instead of an exception.
                            KasaIsmi = db.Kasalar.FirstOrDefault(z => z.KasaID == c.KasaID).KasaIsim,
                            HareketTipi = c.HareketTipi,
                            IslemTarihi = c.IslemTarihi,
                            BelgeNo = c.BelgeNo,
                            Aciklama = c.Aciklama,
                            Tutar = c.Tutar
                        };
        }

        // Gün Sonu Nakit Akışlarını Getirme Sürecidir /////// BİTİŞ ////////



        [HttpGet, Route("GetPosToplam")]
        public snfGunSonuGenelToplamPos GetPosToplam(DateTime _baslangic, DateTime _bitis)
        {
            Model db = new Model();

            // Uses KayitTarihi with exclusive bounds, unlike the till queries, which use
            // IslemTarihi inclusively. The sum covers all accounts; an empty range gives zero.
            return db.BankaHareketleri.Where(c => c.IslemTipi == "Pos" && c.GC == "G" && c.Silindi != true && c.KayitTarihi > _baslangic && c.KayitTarihi < _bitis)
                .GroupBy(t => 1)
                .Select(s => new snfGunSonuGenelToplamPos
                {
                    Hesap = "POS",
                    Toplam = s.Sum(t => t.Tutar)
                }).FirstOrDefault() ?? new snfGunSonuGenelToplamPos { Hesap = "POS", Toplam = 0 };
        }

        [HttpGet, Route("GetPosToplamC")]
        public snfGunSonuGenelToplamPos GetPosToplamC(DateTime _baslangic, DateTime _bitis)
        {
            Model db = new Model();

            // Covers outgoing "C" movements that are not POS, yet still carries the "POS" label.
            return db.BankaHareketleri.Where(c => c.IslemTipi != "Pos" && c.GC == "C" && c.Silindi != true && c.KayitTarihi > _baslangic && c.KayitTarihi < _bitis)
                .GroupBy(t => 1)
                .Select(s => new snfGunSonuGenelToplamPos
                {
                    Hesap = "POS",
                    Toplam = s.Sum(t => t.Tutar)
                }).FirstOrDefault() ?? new snfGunSonuGenelToplamPos { Hesap = "POS", Toplam = 0 };
        }
    }
}
