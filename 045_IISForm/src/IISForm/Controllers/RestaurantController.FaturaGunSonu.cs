/*
 * Builds an end-of-day list of sales invoices for a date window. Both bounds are shifted by a
 * configured number of seconds. Two filters run on the same Fatura table: one for invoice type "R"
 * and one for type "F", each keeping only undeleted, uncancelled "SF" invoices. Each match is
 * projected into a snfGunSonu row, and the two queries are joined into one deferred query.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Sinif;
using Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Http.Results;
using System.Net.Http.Headers;
using IISForm;
using IISForm.Modal;

namespace IISForm.Controllers
{
    public partial class RestaurantController : ApiController
    {
        /// <summary>
        /// Both dates in the window are inclusive. The returned IQueryable runs only when it is
        /// enumerated.
        /// </summary>
        [Route("getirfaturaGunSonu")]
        public IQueryable<snfGunSonu> POSTfaturaGunSonu(GunRaporuDonemModal arac)
        {
            // The context is not disposed here, so it stays usable while the caller enumerates the
            // returned query.
            var db = IISSession.LisansAyarla();

            // For example, with UygulamaZamanAyari set to 10800, a start of 00:00 becomes 03:00.
            DateTime _baslangic = Convert.ToDateTime(arac.baslangicTarih).AddSeconds(IISFonksiyon.SektorParametre().UygulamaZamanAyari);
            // The end gets the same seconds offset as the start, so the window keeps its length.
            DateTime _bitis = Convert.ToDateTime(arac.bitisTarih).AddSeconds(IISFonksiyon.SektorParametre().UygulamaZamanAyari);
           

            //Toplu satış faturası
            var topluSatislar = db.Fatura
                          .Where(c => c.KayitTarihi >= _baslangic &&
                                      c.KayitTarihi <= _bitis &&
                                      c.Silindi == 0 && c.FaturaTuru == "SF" &&
                                      c.FaturaTipi == "R" &&
                                      c.FaturasiIptal == false)                                 
                          .Select(c => new snfGunSonu()
                          {
                              KasaIsmi = "",
                              HareketTipi = c.FaturaTipi,
                              IslemTarihi = c.KayitTarihi,
                              BelgeNo = c.FaturaNo,
                              Aciklama = c.Aciklama1,
                              Tutar = c.GenelToplam
                          });


            //Perakende Satış Faturaları
            var perakendeSatislar = db.Fatura
                         .Where(c => c.KayitTarihi >= _baslangic &&
                                     c.KayitTarihi <= _bitis &&
                                     c.Silindi == 0 && c.FaturaTuru == "SF" &&
                                     c.FaturaTipi == "F" &&
                                     c.FaturasiIptal == false)
                         .Select(c => new snfGunSonu()
                         {
                             KasaIsmi = "",
                             HareketTipi = c.FaturaTipi,
                             IslemTarihi = c.KayitTarihi,
                             BelgeNo = c.FaturaNo,
                             Aciklama = c.CariIsim,
                             Tutar = c.GenelToplam
                         });

            // "R" rows carry Aciklama1 in Aciklama and "F" rows carry CariIsim. KasaIsmi is always
            // empty.
            return topluSatislar.Concat(perakendeSatislar);
        }
    }
}
