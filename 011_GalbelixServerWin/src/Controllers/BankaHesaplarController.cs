/*
 * Exposes create, read, update and delete for the BankaHesaplar set through Web API, using the
 * context Db inherited from BaseApiController. Listing leaves out rows flagged Silindi, while the
 * by-id read, update, create and delete each act on one row and save at once. The update path uses
 * the private existence check to tell a missing row from a concurrency conflict.
 */
using Galbelix.Restaurant.Data.Context;
using Galbelix.Restaurant.Data.Entities.Models;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;

namespace Galbelix.Server.Win.Controllers
{
    public class BankaHesaplarController : BaseApiController
    {
        // GET: api/BankaHesaplar
        public IQueryable<BankaHesaplar> GetBankaHesaplar()
        {
            // The query is returned unexecuted, so the Silindi filter runs in the database when
            // the result is enumerated.
            return Db.BankaHesaplar.Where(h=> !h.Silindi);
        }

        // GET: api/BankaHesaplar/5
        [ResponseType(typeof(BankaHesaplar))]
        public async Task<IHttpActionResult> GetBankaHesaplar(int id)
        {
            // FindAsync applies no Silindi filter, so flagged rows are still returned by id.
            BankaHesaplar bankaHesaplar = await Db.BankaHesaplar.FindAsync(id);
            if (bankaHesaplar == null)
            {
                return NotFound();
            }

            return Ok(bankaHesaplar);
        }

        // PUT: api/BankaHesaplar/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutBankaHesaplar(int id, BankaHesaplar bankaHesaplar)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // The route id must equal the body's ID; for example, PUT api/BankaHesaplar/5 with ID
            // 6 is rejected before any database work.
            if (id != bankaHesaplar.ID)
            {
                return BadRequest();
            }

            // Marking the whole entity Modified makes the save write every mapped column from the
            // request body.
            Db.Entry(bankaHesaplar).State = EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // A concurrency failure becomes a 404 only when the row no longer exists;
                // otherwise the exception propagates.
                if (!BankaHesaplarExists(id))
                {
                    return NotFound();
                }
                else
                {
                    throw;
                }
            }

            return StatusCode(HttpStatusCode.NoContent);
        }

        // POST: api/BankaHesaplar
        [ResponseType(typeof(BankaHesaplar))]
        public async Task<IHttpActionResult> PostBankaHesaplar(BankaHesaplar bankaHesaplar)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.BankaHesaplar.Add(bankaHesaplar);
            await Db.SaveChangesAsync();

            // The Location header is built from the DefaultApi route registered in Startup, using
            // ID as it stands after the save.
            return CreatedAtRoute("DefaultApi", new { id = bankaHesaplar.ID }, bankaHesaplar);
        }

        // DELETE: api/BankaHesaplar/5
        [ResponseType(typeof(BankaHesaplar))]
        public async Task<IHttpActionResult> DeleteBankaHesaplar(int id)
        {
            BankaHesaplar bankaHesaplar = await Db.BankaHesaplar.FindAsync(id);
            if (bankaHesaplar == null)
            {
                return NotFound();
            }

            // Remove deletes the row outright; Silindi is not set here.
            Db.BankaHesaplar.Remove(bankaHesaplar);
            await Db.SaveChangesAsync();

            return Ok(bankaHesaplar);
        }

        private bool BankaHesaplarExists(int id)
        {
            // Runs a COUNT query rather than loading the row.
            return Db.BankaHesaplar.Count(e => e.ID == id) > 0;
        }
    }
}
