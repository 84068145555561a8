using Data;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Api
{
    /// <summary>
    /// Money paid from a bank account.
    /// </summary>
    public static class OdemeHareketleri
    {
        /// <summary>
        /// Sum of the undeleted outgoing ("C") movements of account hesapID whose operation (IslemID)
        /// is islem, dated b to e inclusive; 0 when there is none.
        /// </summary>
        public static async Task<decimal> getBankaToplami(Model db, int hesapID, int islem, DateTime b, DateTime e)
        {
            return await db.BankaHareketleri.Where(c => c.HesapID == hesapID && c.IslemID == islem && c.GC == "C"
                                                        && c.IslemTarihi >= b && c.IslemTarihi <= e && c.Silindi != true)
                                            .SumAsync(c => c.Tutar) ?? 0;
        }
    }
}
