using Data;
using Sinif;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Api
{
    /// <summary>
    /// Movement lists that open their own database context.
    /// </summary>
    public static class HareketSinif
    {
        /// <summary>
        /// Credit sales (payment type "V") per customer name, recorded b to e inclusive; cariID 0 takes
        /// every customer, any other value that customer only.
        /// </summary>
        public static async Task<List<snfVeresiye>> getVeresiye(int cariID, DateTime b, DateTime e)
        {
            using (var db = new Model())
            {
                return await db.Fatura.Where(c => c.KayitTarihi >= b && c.KayitTarihi <= e && c.Silindi == 0 && c.FaturaTuru == "SF"
                                                  && c.FaturasiIptal == false && c.OdemeTipi == "V" && (cariID == 0 || c.CariID == cariID))
                                      .GroupBy(c => c.CariIsim)
                                      .Select(s => new snfVeresiye { CariIsmi = s.Key, Toplam = s.Sum(t => t.GenelToplam) })
                                      .ToListAsync();
            }
        }
    }
}
