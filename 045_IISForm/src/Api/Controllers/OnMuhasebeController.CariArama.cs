/*
 * Two HTTP GET endpoints search active, non-deleted current accounts whose code or name contains
 * the search text and return a page of results. One returns address and tax details per account.
 * The other totals each account's non-deleted movements into debit, credit and balance.
 */
using Data;
using Newtonsoft.Json;
using Sinif;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace Api.Controllers
{
    public partial class OnMuhasebeController : ApiController
    {
        [HttpGet]
        [Route("cariAra/{oturum}/{ara}/{sayfa:int}/{adet:int}")]
        public IEnumerable<snfCariAdres> cariAra(string oturum, string ara, int sayfa, int adet)
        {
            using (Model db = new Model())
            {
                // Silindi != true also keeps rows where Silindi is null, while Durum == true drops
                // rows where Durum is false or null.
                var sorgu = from c in db.Cariler
                            where (c.CariKod.Contains(ara) || c.CariIsim.Contains(ara)) && c.Silindi != true && c.Durum == true
                            select new snfCariAdres
                            {
                                CariKod = c.CariKod,
                                CariIsim = c.CariIsim,
                                Adres = c.Adres,
                                Il = c.Il,
                                Ilce = c.Ilce,
                                Ulke = c.Ulke,
                                VergiDairesi = c.VergiDairesi,
                                VergiNumarasi = c.VergiNumarasi,
                                TcKimlikNo = c.TCKimlikNo,
                                PostaKodu = c.PostaKodu
                            };

                // The whole match list is loaded before paging, and sayfa counts from zero: with
                // sayfa 2 and adet 10, twenty rows are skipped and rows 21 to 30 are returned.
                return sorgu.ToList().Skip(sayfa * adet).Take(adet);
            }
        }
        [HttpGet]
        [Route("cariHareketToplam/{oturum}/{ara}/{sayfa:int}/{adet:int}")]
        public IEnumerable<snfCariBakiye> cariHareketToplam(string oturum, string ara, int sayfa, int adet)
        {
            using (Model db = new Model())
            {
                // The inner join and the grouping by account leave out any account with no
                // non-deleted movements. Bakiye is debit minus credit, so Borc 500 and Alacak 200
                // give 300.
                var sorgu = from ch in db.CariHareketleri
                            join c in db.Cariler on ch.CariID equals c.CariID
                            where ((c.CariKod.Contains(ara) || c.CariIsim.Contains(ara)) && ch.Silindi == false && c.Silindi != true && c.Durum == true)
                            group ch by new { ch.CariID, c.CariIsim, c.CariKod } into s
                            select new snfCariBakiye
                            {
                                CariID = s.Key.CariID,
                                CariIsim = s.Key.CariIsim,
                                CariKod = s.Key.CariKod,
                                Borc = s.Sum(t => t.Borc),
                                Alacak = s.Sum(t => t.Alacak),
                                Bakiye = s.Sum(t => t.Borc) - s.Sum(t => t.Alacak)
                            };

                // Paging works the same way as in cariAra, on the list of grouped totals.
                return sorgu.ToList().Skip(sayfa * adet).Take(adet);
            }
        }
    }
}
