/*
 * Lists paged stock balances: stock movements joined to active, non-deleted stocks are filtered by
 * a search text, grouped per stock and unit, and reduced to incoming, outgoing and net quantities.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System;
using Data;

using Newtonsoft.Json;
using Sinif;
using System.Collections.Generic;
using System.Linq;

namespace Api.Controllers
{
    [RoutePrefix("onmuhasebe")]
    public partial class OnMuhasebeController : ApiController
    {
        public IEnumerable<snfStokBakiye> Bakiye(int sayfa = 0, int adet = 30, string ara = "")
        {
            var db = new Model(false);
            // The search text may match the stock name, the stock code or the movement barcode.
            var lst = (from c in db.StokHareketleri
                       join z in db.Stoklar on c.StokID equals z.StokID
                       where ((z.StokIsim.Contains(ara) || z.StokKod.Contains(ara) || c.Barkod.Contains(ara))
                       && z.Durumu == true && z.Silindi != true && z.Silindi != true)
                       group c by new { c.StokID, z.StokIsim, c.Birim, z.StokKod } into s
                       select new snfStokBakiye
                       {
                           // Giren sums only G rows typed AF, and Cikan sums only C rows typed SF;
                           // Bakiye subtracts them, using 0 for a side with no such rows, so 5 in
                           // and nothing out gives 5.
                           StokId = s.Key.StokID,
                           StokKod = s.Key.StokKod,
                           StokIsim = s.Key.StokIsim,
                           Giren = s.Where(z => z.GC == "G" && z.Tip == "AF").Sum(c => c.Miktar),
                           Cikan = s.Where(z => z.GC == "C" && z.Tip == "SF").Sum(c => c.Miktar),
                           Bakiye = ((s.Any(z => z.GC == "G" && z.Tip == "AF") ? s.Where(z => z.GC == "G" && z.Tip == "AF").Sum(c => c.Miktar) : 0) - (s.Any(z => z.GC == "C" && z.Tip == "SF") ? s.Where(z => z.GC == "C" && z.Tip == "SF").Sum(c => c.Miktar) : 0)),
                           Birim = s.Key.Birim
                       }).OrderBy(c => c.StokId).ThenBy(c => c.Birim).ToList().Skip(sayfa * adet).Take(adet);
            // Paging runs after ToList, on the sorted list: sayfa 2 with adet 30 skips 60 groups
            // and returns groups 61 to 90.
            return lst;
        }
    }
}
