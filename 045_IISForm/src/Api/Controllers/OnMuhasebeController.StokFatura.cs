/*
 * Two HTTP endpoints read stock movement rows through a new Model context per call. One turns
 * non-deleted rows into per-item entry, exit and balance totals and pages them. The other lists
 * the lines of one document number.
 */
using Data;
using Sinif;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace Api.Controllers
{
    public partial class OnMuhasebeController : ApiController
    {
        [HttpGet, HttpPost]
        [Route("stokBakiye")]
        public IEnumerable<snfStokBakiye> stokBakiye(string ara, int sayfa, int adet)
        {
            Model db = new Model();

            // Rows group by StokID, StokIsim and Birim, and "G" rows add to Giren while "C" rows
            // add to Cikan. Bakiye counts a missing sum as 0, so 10 in and nothing out gives 10.
            // ToList runs the query before Skip and Take, so paging is zero-based and in memory:
            // sayfa 2 with adet 10 skips 20 items.
            return db.StokHareketleri.Where(c => c.StokIsim.Contains(ara) && c.Silindi == false).
                                      GroupBy(c => new { c.StokID, c.StokIsim, c.Birim }).
                                      Select(s => new snfStokBakiye
                                      {
                                          StokId = s.Key.StokID,
                                          StokKod = db.Stoklar.Where(z => z.StokID == s.Key.StokID).Select(z => z.StokKod).FirstOrDefault(),
                                          StokIsim = s.Key.StokIsim,
                                          Giren = s.Where(t => t.GC == "G").Sum(t => t.Miktar),
                                          Cikan = s.Where(t => t.GC == "C").Sum(t => t.Miktar),
                                          Bakiye = (s.Where(t => t.GC == "G").Sum(t => t.Miktar) ?? 0) - (s.Where(t => t.GC == "C").Sum(t => t.Miktar) ?? 0),
                                          Birim = s.Key.Birim
                                      }).OrderByDescending(c => c.Cikan).ToList().Skip(sayfa * adet).Take(adet);
        }

        [HttpGet, HttpPost]
        [Route("FaturaDetay")]
        public IQueryable<snfFaturaDetay> FaturaDetay(string BelgeNo)
        {
            Model db = new Model();

            // The IQueryable is returned unexecuted, so the query runs only when the caller
            // enumerates it.
            return db.StokHareketleri.Where(c => c.BelgeNo == BelgeNo && c.Silindi != true).Select(c => new snfFaturaDetay
            {
                Barkod = c.Barkod,
                StokIsim = c.StokIsim,
                BelgeNo = c.BelgeNo,
                Birim = c.Birim,
                Miktar = c.Miktar,
                Fiyat = c.Fiyat,
                Tutar = c.Tutar,
            });
        }
    }
}
