/*
 * Serves a GET endpoint at "onmuhasebe" that returns a summary for a date range. It parses the two
 * query dates and asks FnkOn for the figures, sharing one Model built from Katalog() across every
 * call. The calls are awaited one at a time. Bank movements are split in memory into income and
 * expense groups, and from these it derives the collection total, the expense total and the
 * balance. Everything comes back as one anonymous object whose property names become the JSON
 * keys.
 */
using Data;
using IISForm.Function;
using Newtonsoft.Json;
using Sinif;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;

namespace Api.Controllers
{
    public partial class OnMuhasebeController : ApiController
    {

        [Route("onmuhasebe")]
        public async Task<IHttpActionResult> Get([FromUri] string baslangic, [FromUri] string bitis)
        {
            Model db = new Model(Katalog());

            // Query strings carry times with "z" in place of ":", so "10z30" becomes "10:30"
            // before parsing; a missing parameter is null, and Replace then throws.
            baslangic = baslangic.Replace("z", ":");
            bitis = bitis.Replace("z", ":");

            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read.
            DateTime _baslangic = Convert.ToDateTime(baslangic);
            DateTime _bitis = Convert.ToDateTime(bitis);

            var nakit_tahsilatlar_toplami = await FnkOn.nakit_tahsilatlar_toplami(_baslangic, _bitis, db);
            var banka_hareketleri = await FnkOn.banka_hareketleri_toplami(_baslangic, _bitis, db);
            // Rows with a null Gider are income; those with Hesap "POS" count as card income and
            // every other account counts as transfer income.
            var pos = banka_hareketleri.Where(c => c.Hesap == "POS" && c.Gider == null);
            var gelir_eft_havale = banka_hareketleri.Where(c => c.Hesap != "POS" && c.Gider == null);
            var pos_toplami = pos.Sum(c => c.Gelir);
            var gelir_eft_havale_toplami = gelir_eft_havale.Sum(c => c.Gelir);
            // For example, cash 100 + card 250 + transfer 50 gives 400. If expenses are 150, the
            // balance (bakiye_toplam) is 250.
            var tahsiatlar_toplami = nakit_tahsilatlar_toplami + Convert.ToDecimal(pos_toplami) + Convert.ToDecimal(gelir_eft_havale_toplami);
            var gider_nakit_toplami = await FnkOn.gider_nakit_toplami(_baslangic, _bitis, db);
            // Rows with a null Gelir are expenses; Hesap "KART" marks card expenses, and every
            // other account counts as transfer expenses.
            var gider_pos = banka_hareketleri.Where(c => c.Hesap == "KART" && c.Gelir == null);
            var gider_eft_havale = banka_hareketleri.Where(c => c.Hesap != "KART" && c.Gelir == null);
            var gider_genel_toplam = gider_nakit_toplami + Convert.ToDecimal(gider_pos.Sum(c => c.Gider)) + Convert.ToDecimal(gider_eft_havale.Sum(c => c.Gider));
            var bakiye_toplam = tahsiatlar_toplami - gider_genel_toplam;
            var veresiye = await FnkOn.veresiye(_baslangic, _bitis, db);
            var indirimler_toplami = await FnkOn.indirimler_toplami(_baslangic, _bitis, db);
            var ikramlar_toplami = await FnkOn.ikramlar_toplami(_baslangic, _bitis, db);
            var ciro = await FnkOn.Ciro(_baslangic, _bitis, db);
            var restaurant_satislar = await FnkOn.restaurant_satislar(_baslangic, _bitis, db);
            // This reports the same value as ciro under a second key.
            var yurt_ici_satislar = ciro;
            var stok_bakiye_raporu = await FnkOn.stok_bakiye_raporu(_baslangic, _bitis, db, "A", 1);

            // Ok wraps the object so each variable name becomes a key in the JSON response.
            return Ok(await Task.Run(() => new
            {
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
                ciro,
                restaurant_satislar,
                yurt_ici_satislar,
                stok_bakiye_raporu

            }));

        }


    }
}
