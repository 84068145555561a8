/*
 * Exposes HTTP endpoints under api/Procs that read and change records reached through Db:
 * RestaurantMasalar rows, categories, urun lists, and the RestaurantAdisyonKalem lines of an
 * adisyon. The adisyon of a masa is found through GetAdisyonInternal, and its AdisyonNo then
 * scopes the kalem and kasa queries that follow. Most write actions use the same order: change a
 * kalem through a Db call or a tracked entity, recompute the owning RestaurantAdisyonUst Tutar
 * with AdisyonTutarGuncelle, then call SaveChangesAsync so that total is written. Several actions
 * log failures through Logger and return a 500 response, while GetAdisyon and GetUrunAciklamalari
 * log them and return null or an empty list instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using System.Data.Entity;
using System.Threading.Tasks;
using Galbelix.Restaurant.Data.Context;
using Galbelix.Restaurant.Data.Entities.Models;
using Galbelix.Restaurant.Data.Entities.Results;
using Galbelix.Restaurant.Data.Entities.Params;
using Galbelix.Server.Win.Core;

namespace Galbelix.Server.Win.Controllers
{
    [RoutePrefix("api/Procs")]
    public class ProcsController : BaseApiController
    {
        [HttpGet]
        [Route("HepsiMasaGetir")]
        public IQueryable<pda_HepsiMasaGetir_Result> GetHepsiMasaGetir()
        {
            // A null Silindi counts as not deleted, and rows whose Tip is "P" or "Y" are left out;
            // only ID, MasaAdi and Dolu are projected.
            return Db.RestaurantMasalar
                .Where(m => !(m.Silindi ?? false) && m.Tip != "P" && m.Tip != "Y")
                .Select(m => new pda_HepsiMasaGetir_Result
                {
                    ID = m.ID,
                    MasaAdi = m.MasaAdi,
                    Dolu=m.Dolu
                });
        }

        [HttpGet]
        [Route("MasaKategoriGetir")]
        public IList<pda_MasaKategoriGetir_Result> GetMasaKategoriGetir()
        {
            var ret = new List<pda_MasaKategoriGetir_Result>();
            // Each row is copied into a new result so that GrupKod and GrupIsim are returned
            // trimmed of surrounding whitespace.
            foreach (var item in Db.pda_MasaKategoriGetir())
                ret.Add(new pda_MasaKategoriGetir_Result
                {
                    GrupKodID=item.GrupKodID,
                    GrupKod=item.GrupKod.Trim(),
                    GrupIsim=item.GrupIsim.Trim()
                });
            return ret;
        }

        [HttpGet]
        [Route("UrunKategoriGetir")]
        public IQueryable<p_RestaurantUrunKategoriler_Result> GetUrunKategoriGetir()
        {
            return Db.p_RestaurantUrunKategoriler();
        }

        [HttpGet]
        [Route("UrunKategoriGetirAlt/{category}")]
        public IQueryable<p_RestaurantUrunKategorilerAlt_Result> GetUrunKategoriGetirAlt(string category)
        {
            return Db.p_RestaurantUrunKategorilerAlt(category);
        }

        [HttpGet]
        [Route("UrunListesiGetir/{kategoriId}")]
        public IQueryable<pda_RestaurantUrunListesiGetir_Result> GetUrunListesiGetir(int kategoriId)
        {
            // The first argument is always an empty string here, so only kategoriId varies between
            // requests.
            return Db.pda_RestaurantUrunListesiGetir(string.Empty, kategoriId);
        }

        [HttpGet]
        [Route("AdisyonKalemleri/{masaId}/{adisyonNo}")]
        public IQueryable<p_RestaurantAdisyonKalemleriGetir_Result> GetAdisyonKalemleri(int masaId, string adisyonNo)
        {
            return Db.p_RestaurantAdisyonKalemleriGetir(masaId, adisyonNo);
        }

        /// <summary>
        /// Unlike GetAdisyon, this helper has no try/catch, so a failure propagates to the calling
        /// action.
        /// </summary>
        private async Task<p_RestaurantAdisyonUstGetir_Result> GetAdisyonInternal(int masaId)
        {
            return await Db.p_RestaurantAdisyonUstGetir(masaId);
        }

        [HttpGet]
        [Route("Adisyon/{masaId}")]
        public async Task<p_RestaurantAdisyonUstGetir_Result> GetAdisyon(int masaId)
        {
            try
            {
                // On any exception the error is logged and the caller receives null instead of an
                // error response.
                return await Db.p_RestaurantAdisyonUstGetir(masaId);
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                return null;
            }
        }

        [HttpGet]
        [Route("UrunListesiToplamTutar/{masaId}")]
        [ResponseType(typeof(string))]
        public async Task<IHttpActionResult> GetUrunListesiToplamTutar(int masaId)
        {
            // Without an adisyon or with an empty AdisyonNo the action answers 404 before any
            // totals are queried.
            var adisyon = await GetAdisyonInternal(masaId);
            string adisyonNo = adisyon?.AdisyonNo;
            if (string.IsNullOrEmpty(adisyonNo))
                return NotFound();

            // Kalem rows with Indirim 100 or marked Silindi are excluded; an empty set sums to
            // null, which becomes 0.
            decimal tutar = Db.RestaurantAdisyonKalem.Where(k => k.Indirim != 100 && (!(k.Silindi ?? false) & k.MasaID == masaId) && k.AdisyonNo == adisyonNo).Sum(k => k.Tutar) ?? 0;
            // The "Indirim" kasa rows of the same masa and adisyon are summed as the amount to
            // subtract.
            decimal ikram = Db.RestaurantAdisyonKasa.Where(d => d.Tur == "Indirim" && d.MasaID == masaId && d.AdisyonNo == adisyonNo).Sum(d => d.Tutar) ?? 0;

            // With tutar 120 and ikram 20 the text is "120 - 20 = 100"; with ikram 0 only "120" is
            // returned.
            return Ok<string>(string.Format("{0}", tutar) + ((ikram > 0) ? string.Format(" - {0} = {1}", ikram, ((tutar - ikram))) : string.Empty));
        }

        [HttpPost]
        [Route("UrunNotEkle")]
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PostUrunNotEkle(int kalemId, string aciklama)
        {
            var kalem = await Db.RestaurantAdisyonKalem.FindAsync(kalemId);
            if (kalem == null)
            {
                return NotFound();
            }

            kalem.Aciklama = aciklama;
            // Marking the entity Modified makes SaveChangesAsync write it as an update.
            Db.Entry(kalem).State = EntityState.Modified;
            await Db.SaveChangesAsync();

            return StatusCode(HttpStatusCode.NoContent);
        }

        private void AdisyonTutarGuncelle(RestaurantAdisyonUst adisyon)
        {
            var adisyonModel = adisyon;
            // Sums kalem Tutar, skipping Silindi, Iptal and Indirim of 100 or more (a null Indirim
            // counts as 0), then adds Garsoniye. Kalems of 50, 30 and a 20 with Indirim 100 plus
            // Garsoniye 5 give 85. Tutar is nullable, so when no kalem matches the sum is null and
            // Tutar becomes null. The value is only set on the entity and is stored when the
            // caller saves.
            adisyonModel.Tutar = Db.RestaurantAdisyonKalem.Where(i => i.AdisyonNo == adisyonModel.AdisyonNo &&(!(i.Silindi ?? false))&&(!(i.Iptal??false))&&((i.Indirim ?? 0) < 100)).Sum(i => i.Tutar) + (adisyonModel.Garsoniye ?? 0);
            // After the in-memory total is set, p_RestaurantAdisyonTutarGuncelle2 is called with
            // the same masa and adisyon.
            Db.p_RestaurantAdisyonTutarGuncelle2(adisyon.MasaID, adisyon.AdisyonNo);
        }

        [HttpPost]
        [Route("AdisyonIndirim")]
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PostAdisyonIndirim(int masaId, decimal tutar)
        {
            var adisyon = await GetAdisyonInternal(masaId);
            string adisyonNo = adisyon?.AdisyonNo;

            // SingleOrDefaultAsync throws if more than one "Indirim" row matches; deleting and
            // saving the existing one first keeps this path to one row per adisyon.
            var indirim = await Db.RestaurantAdisyonKasa.SingleOrDefaultAsync(k => k.MasaID == masaId && k.AdisyonNo == adisyonNo && k.Tur == "Indirim");
            if (indirim != null)
            {
                Db.Entry(indirim).State = EntityState.Deleted;
                await Db.SaveChangesAsync();
            }

            // The new discount is recorded with fixed -1, -1, "", "" arguments and the type
            // "Indirim".
            await Db.p_RestaurantAdisyonKasaHareketiKaydet(masaId, adisyonNo, -1, -1, "", "", tutar, "Indirim");
            // The header is loaded again by AdisyonNo so its Tutar can be recomputed before the
            // final save.
            AdisyonTutarGuncelle(Db.RestaurantAdisyonUst.FirstOrDefault(i => i.AdisyonNo == adisyonNo));

            await Db.SaveChangesAsync();
            return StatusCode(HttpStatusCode.NoContent);
        }

        [HttpGet]
        [Route("UrunAciklamalari/{stokId}")]
        public IQueryable<string> GetUrunAciklamalari(int? stokId)
        {
            try
            {
                return Db.p_UrunAciklamaSec(stokId);
            }
            catch (Exception exc)
            {
                // Any exception is logged and an empty sequence is returned, so callers get an
                // empty list instead of an error.
                Logger.WriteException(exc);
                return new List<string>().AsQueryable();
            }
        }

        [HttpGet]
        [Route("UrunBirimleri/{stokId}")]
        public IQueryable<string> GetUrunBirimleri(int? stokId)
        {
            return Db.p_HizliSatisUrunListesiBirimGetir(stokId);
        }

        [HttpPost]
        [Route("Ikram")]
        public async Task<IHttpActionResult> PostIkram([FromBody] IptalVeIkramParams data)
        {
            try
            {
                // A null Aciklama falls back to "İkram".
                await Db.p_RestaurantAdisyonKalemIkram(data.Id, data.Miktar, data.Kullanici, data.Aciklama ?? "İkram");
                // Recomputes the total of the adisyon that owns kalem data.Id; the following
                // SaveChangesAsync stores it.
                AdisyonTutarGuncelle(data);
                string adisyonNo = Db.RestaurantAdisyonKalem.FirstOrDefault(i => i.ID == data.Id)?.AdisyonNo;
                Db.RestaurantAdisyonUst.FirstOrDefault(i => i.AdisyonNo == adisyonNo);
                await Db.SaveChangesAsync();
            }
            catch (Exception exc)
            {
                Logger.WriteException(exc);
                return InternalServerError(exc);
            }

            return Ok();
        }

        /// <summary>
        /// Goes from the kalem id to its AdisyonNo and then to the RestaurantAdisyonUst row, whose
        /// total the other overload recomputes.
        /// </summary>
        private void AdisyonTutarGuncelle(IptalVeIkramParams data)
        {
            var adisyonNo = Db.RestaurantAdisyonKalem.FirstOrDefault(i => i.ID == data.Id)?.AdisyonNo;
            var adisyon = Db.RestaurantAdisyonUst.FirstOrDefault(i => i.AdisyonNo == adisyonNo);
            AdisyonTutarGuncelle(adisyon);
        }

        [HttpPost]
        [Route("Iptal")]
        public async Task<IHttpActionResult> PostIptal([FromBody] IptalVeIkramParams data)
        {
            try
            {
                // A null Aciklama falls back to "İptal"; StokdanDus and Miktar are passed on
                // unchanged.
                await Db.p_RestaurantAdisyonKalemSil(data.Id, data.Kullanici, data.Aciklama ?? "İptal", data.StokdanDus, data.Miktar);
                AdisyonTutarGuncelle(data);
                string adisyonNo = Db.RestaurantAdisyonKalem.FirstOrDefault(i => i.ID == data.Id)?.AdisyonNo;
                Db.RestaurantAdisyonUst.FirstOrDefault(i => i.AdisyonNo == adisyonNo);
                // Called after the total is recomputed, with the same kalem id and Miktar.
                await Db.p_MutfakMiktarAzaltmaİslemleri(data.Id, data.Miktar);
                await Db.SaveChangesAsync();
            }
            catch (Exception exc)
            {
                Logger.WriteException(exc);
                return InternalServerError(exc);
            }

            return Ok();
        }

        [HttpPost]
        [Route("IkramIptal/{id}")]
        public async Task<IHttpActionResult> PostGiveAwayCancel([FromUri]int id)
        {
            try
            {
                var item = await Db.RestaurantAdisyonKalem.FindAsync(id);

                if (item == null)
                {
                    return NotFound();
                }

                // The Indirim and Aciklama reset is saved first so the recompute query, which
                // reads stored kalem rows, includes this kalem again.
                item.Indirim = 0;
                item.Aciklama = "";
                await Db.SaveChangesAsync();

                var adisyon = Db.RestaurantAdisyonUst.FirstOrDefault(i => i.AdisyonNo == item.AdisyonNo);

                AdisyonTutarGuncelle(adisyon);
                // After the in-memory recompute, p_RestaurantAdisyonTutarGuncelle is also called
                // for the same masa and adisyon.
                await Db.p_RestaurantAdisyonTutarGuncelle(adisyon.MasaID, adisyon.AdisyonNo);
                await Db.SaveChangesAsync();
            }
            catch (Exception exc)
            {
                Logger.WriteException(exc);
                return InternalServerError(exc);
            }

            return Ok();
        }

        [HttpPost]
        [Route("IptalIptal/{id}")]
        public async Task<IHttpActionResult> PostCancelCancel(int id)
        {
            try
            {
                var item = await Db.RestaurantAdisyonKalem.FindAsync(id);

                if (item == null)
                {
                    return NotFound();
                }

                // Clearing Silindi and Iptal puts the kalem back into the totals computed by
                // AdisyonTutarGuncelle.
                item.Silindi = false;
                item.Iptal = false;
                // The line amount is rebuilt from price and quantity, e.g. Fiyat 12.5 and Miktar 2
                // give Tutar 25.
                item.Tutar = item.Fiyat * item.Miktar;
                item.Aciklama = "";
                // Saved before p_RestaurantAdisyonTutarGuncelle runs so that call works on the
                // restored row.
                await Db.SaveChangesAsync();

                await Db.p_RestaurantAdisyonTutarGuncelle(item.MasaID, item.AdisyonNo);
                await Db.SaveChangesAsync();

                // Called last with the kalem id, its Miktar, an empty string and four zero
                // amounts.
                await Db.p_MutfakDurumuDuzenle(id, item.Miktar, "", 0m, 0m, 0m, 0m);
            }
            catch (Exception exc)
            {
                Logger.WriteException(exc);
                return InternalServerError(exc);
            }

            return Ok();
        }
    }
}
