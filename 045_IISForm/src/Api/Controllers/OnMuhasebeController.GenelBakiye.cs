/*
 * Serves a paged, searchable list of account balances. Active, non-deleted accounts whose code or
 * name contains the search text are joined to their non-deleted movements and grouped per account.
 * Debit and credit totals are summed into a balance of debit minus credit.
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
        /// <summary>
        /// sayfa is zero-based: with sayfa 2 and adet 10, Skip drops 20 rows and rows 21 to 30 are
        /// returned. siralama 0 sorts by balance descending; any other value sorts ascending.
        /// </summary>
        [HttpGet, Route("genelbakiyebul/{ara}/{sayfa}/{adet}/{siralama}")]
        public IEnumerable<snfCariBakiye> GenelBakiyeBul(string ara, int sayfa, int adet, int siralama)
        {
            using (var db = new Model())
            {
                if(siralama == 0)
                {
                    // The inner join drops accounts with no non-deleted movements, so they never
                    // appear, not even with a zero balance.
                    return (from c in db.Cariler
                            join z in db.CariHareketleri on c.CariID equals z.CariID
                            where (c.CariKod.Contains(ara) || c.CariIsim.Contains(ara)) && z.Silindi == false && c.Silindi != true && c.Durum == true
                            group z by new { z.CariID, c.CariIsim, c.CariKod } into s
                            select new snfCariBakiye()
                            {
                                CariID = s.Key.CariID,
                                CariIsim = s.Key.CariIsim,
                                CariKod = s.Key.CariKod,
                                Borc = s.Sum(t => t.Borc),
                                Alacak = s.Sum(t => t.Alacak),
                                Bakiye = s.Sum(t => t.Borc) - s.Sum(t => t.Alacak)
                            }).OrderByDescending(c => c.Bakiye).ToList().Skip(sayfa * adet).Take(adet);
                }
                else
                {
                    return (from c in db.Cariler
                            join z in db.CariHareketleri on c.CariID equals z.CariID
                            where (c.CariKod.Contains(ara) || c.CariIsim.Contains(ara)) && z.Silindi == false && c.Silindi != true && c.Durum == true
                            group z by new { z.CariID, c.CariIsim, c.CariKod } into s
                            select new snfCariBakiye()
                            {
                                CariID = s.Key.CariID,
                                CariIsim = s.Key.CariIsim,
                                CariKod = s.Key.CariKod,
                                Borc = s.Sum(t => t.Borc),
                                Alacak = s.Sum(t => t.Alacak),
                                Bakiye = s.Sum(t => t.Borc) - s.Sum(t => t.Alacak)
                            }).OrderBy(c => c.Bakiye).ToList().Skip(sayfa * adet).Take(adet);
                }
            }         
        }
    }
}
