/*
 * Builds a restaurant financial summary for a date range and returns it as one JSON object.
 * Collections are totalled from cash plus bank income, which is split into POS and other
 * transfers. Expenses are totalled from cash plus bank outgoings, split the same way, and the
 * balance is collections minus expenses. Further totals come from sequential awaited `Fnk` calls
 * that share one `Model` instance.
 */
using Data;
using IISForm.Function;
using Sinif;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Http;

namespace IISForm.Controllers {
    public partial class RestaurantController : ApiController {

        /// <summary>
        /// Colons are not allowed in the URL path, so the client sends each timestamp with 'z' in
        /// place of ':'.
        /// </summary>
        [Route("index/{baslangic}/{bitis}")]
        public async Task<IHttpActionResult> Index(string baslangic, string bitis) {
            var db = new Model(Katalog());
            

            // Every 'z' becomes ':', so "10z30" becomes "10:30". `Convert.ToDateTime` then parses
            // with the current culture and throws on bad text.
            baslangic = baslangic.Replace("z", ":");
            bitis = bitis.Replace("z", ":");
            DateTime _baslangic = Convert.ToDateTime(baslangic);
            DateTime _bitis = Convert.ToDateTime(bitis);

            var nakit_tahsilatlar_toplami = await Fnk.nakit_tahsilatlar_toplami(_baslangic, _bitis, db);


            var banka_hareketleri = await Fnk.banka_hareketleri_toplami(_baslangic, _bitis, db);
            // Bank movements are fetched once. Income rows are those with no `Gider`, grouped by
            // whether `Hesap` is "POS".
            var pos = banka_hareketleri.Where(c => c.Hesap == "POS" && c.Gider == null);
            var gelir_eft_havale = banka_hareketleri.Where(c => c.Hesap != "POS" && c.Gider == null);
            var pos_toplami = pos.Sum(c => c.Gelir);
            var gelir_eft_havale_toplami = gelir_eft_havale.Sum(c => c.Gelir);


            // For example, cash 500, POS 300 and transfers 200 give a collections total of 1000.
            var tahsiatlar_toplami = nakit_tahsilatlar_toplami + Convert.ToDecimal(pos_toplami) + Convert.ToDecimal(gelir_eft_havale_toplami);


            var gider_nakit_toplami = await Fnk.gider_nakit_toplami(_baslangic, _bitis, db);
            // Expense rows are those with no `Gelir`, split on `Hesap` "KART".
            var gider_pos = banka_hareketleri.Where(c => c.Hesap == "KART" && c.Gelir == null);
            var gider_eft_havale = banka_hareketleri.Where(c => c.Hesap != "KART" && c.Gelir == null);
            var gider_genel_toplam = gider_nakit_toplami + Convert.ToDecimal(gider_pos.Sum(c => c.Gider)) + Convert.ToDecimal(gider_eft_havale.Sum(c => c.Gider));

            // For example, collections 1000 minus expenses 400 gives a balance of 600.
            var bakiye_toplam = tahsiatlar_toplami - gider_genel_toplam;


            var veresiye = await Fnk.veresiye(_baslangic, _bitis, db);

            var indirimler_toplami = await Fnk.indirimler_toplami(_baslangic, _bitis, db);

            var ikramlar_toplami = await Fnk.ikramlar_toplami(_baslangic, _bitis, db);

            var yazdirilan_iptaller_toplami = await Fnk.yazdirilan_iptaller_toplami(_baslangic, _bitis, db);

            var yazdirilmayan_iptaller_toplami = await Fnk.yazdirilmayan_iptaller_toplami(_baslangic, _bitis, db);

            var garsoniye_toplami = await Fnk.garsoniye_toplami(_baslangic, _bitis, db);

            var kuver_toplami = await Fnk.kuver_toplami(_baslangic, _bitis, db);

            var ciro = await Fnk.Ciro(_baslangic, _bitis, db);

            var restaurant_satislar = await Fnk.restaurant_satislar(_baslangic, _bitis, db);

            // For example, a turnover of 900 minus restaurant sales of 700 leaves 200 here.
            var yurt_ici_satislar = ciro - restaurant_satislar;

            // The `Where` results are not materialised, so they are only enumerated when the
            // response is serialised.
            return Ok(await System.Threading.Tasks.Task.Run(() => new {
                nakit_tahsilatlar_toplami,
                pos,
                gelir_eft_havale,
                tahsiatlar_toplami,
                gider_nakit_toplami,
                gider_pos,
                gider_eft_havale,
                gider_genel_toplam,
                bakiye_toplam,
                veresiye,
                indirimler_toplami,
                ikramlar_toplami,
                yazdirilan_iptaller_toplami,
                yazdirilmayan_iptaller_toplami,
                garsoniye_toplami,
                kuver_toplami,
                ciro,
                restaurant_satislar,
                yurt_ici_satislar
            }));
        }
    }
}
