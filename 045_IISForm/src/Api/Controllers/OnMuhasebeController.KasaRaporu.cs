/*
 * Answers a GET request with a summary of totals for one account over a date range. It turns the
 * two date strings into a whole-day range and uses that range for a filtered query over
 * BankaHareketleri. The same range feeds the shared getBankaToplami helpers on TahsilatHareketleri
 * and OdemeHareketleri, each called with codes 3 and 4. The results are gathered into one
 * anonymous object returned as JSON.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using Data;
using Newtonsoft.Json;
using Sinif;

namespace Api.Controllers
{
    public partial class OnMuhasebeController : ApiController
    {
        /// <summary>
        /// The route only matches a non-negative integer id; baslangic and bitis are free text and
        /// are parsed below.
        /// </summary>
        [Route("kasaraporu/{id:int:min(0)}/{baslangic}/{bitis}")]
        [HttpGet]
        public async Task<IHttpActionResult> GetKasaRaporu(int id,string baslangic,string bitis)
        {
            using(Model db=new Model())
            {
                // Convert.ToDateTime uses the current culture and throws FormatException on text
                // it cannot parse.
                DateTime tarih1=Convert.ToDateTime(baslangic);
                DateTime tarih2=Convert.ToDateTime(bitis);
                DateTime _baslangic;
                DateTime _bitis;
                // Widens the range to whole days, so any time on the end day still passes the
                // inclusive <= check in the filters.
                _baslangic=new DateTime(tarih1.Year,tarih1.Month,tarih1.Day,0,0,0);
                _bitis=new DateTime(tarih2.Year,tarih2.Month,tarih2.Day,23,59,59);
                // Keeps rows for this account inside the range whose Silindi is not true, and each
                // row's Bakiye starts as its own Tutar.
                var hareketler=await Task.Run(()=> db.BankaHareketleri
                       .Where(c=>c.HesapID==id 
                       && c.IslemTarihi>=_baslangic 
                       && c.IslemTarihi<=_bitis 
                       && c.Silindi!=true)
                       .Select(c=>new snfBankaHareketi
                       {
                           IslemTarihi=c.IslemTarihi,
                           BelgeNo=c.BelgeNo,
                           IslemTipi=c.IslemTipi,
                           GirisCikis=c.GC,
                           Tutar=c.Tutar,
                           Bakiye=c.Tutar,
                           Aciklama=c.Aciklama,
                           KayitTarihi=(DateTime?)c.KayitTarihi,
                           RaporKodu=""
                       }));
                decimal? nakit_tahsilatlar_toplami=0;
                var pos=await TahsilatHareketleri.getBankaToplami(db,id,3,_baslangic,_bitis);
                var gelir_eft_havale=await TahsilatHareketleri.getBankaToplami(db,id,4,_baslangic,_bitis);
                decimal? tahsiatlar_toplami=0;
                decimal? gider_nakit_toplami=0;
                var gider_pos=await OdemeHareketleri.getBankaToplami(db,id,3,_baslangic,_bitis);
                var gider_eft_havale=await OdemeHareketleri.getBankaToplami(db,id,4,_baslangic,_bitis);
                decimal? gider_genel_toplam=0;
                // Lifted decimal? arithmetic yields null if any operand is null; with the zeros
                // shown the result is 0.
                decimal? bakiye_toplam=0+(nakit_tahsilatlar_toplami+tahsiatlar_toplami)-(gider_nakit_toplami+gider_genel_toplam);
                var veresiye=await HareketSinif.getVeresiye(0,_baslangic, _bitis);
                decimal? indirimler_toplami=0;
                decimal? ikramlar_toplami=0;
                decimal? ciro=0;
                decimal? yurt_ici_satislar=0;
                decimal? restaurant_satislar=0;
                decimal? stok_bakiye_raporu=0;
                // Anonymous members take their variables' names, so these names become the JSON
                // keys.
                var liste=await Task.Run(()=>new 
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
                    yurt_ici_satislar,
                    restaurant_satislar,
                    stok_bakiye_raporu
                });
                // error=false marks success; the totals sit under data.
                return Json(new{error=false,data=liste});
            }
        }
    }
}
