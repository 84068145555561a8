/*
 * Provides create, read, update and delete endpoints for Stoklar rows keyed by StokID, through the
 * inherited Db context. The list endpoint hides rows flagged Silindi, but the by-id, update and
 * delete actions work on any row regardless of that flag. Delete removes the row outright. Update
 * calls the private existence check only when saving raises a concurrency exception.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Description;
using Galbelix.Restaurant.Data.Entities.Models;
using System.Net;
using System.Threading.Tasks;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Galbelix.Server.Win.Controllers
{
    public class StoklarController : BaseApiController
    {
        // GET: api/Stoklar
        public IQueryable<Stoklar> GetStoklar()
        {
            // A null Silindi counts as not deleted: rows with false or null are listed, and only
            // true is hidden.
            return Db.Stoklar.Where(s => !(s.Silindi ?? false));
        }

        // GET: api/Stoklar/5
        [ResponseType(typeof(Stoklar))]
        public async Task<IHttpActionResult> GetStoklar(int id)
        {
            // FindAsync does not apply the Silindi filter, so a flagged row is still returned
            // here.
            Stoklar stoklar = await Db.Stoklar.FindAsync(id);
            if (stoklar == null)
            {
                return NotFound();
            }

            return Ok(stoklar);
        }

        // PUT: api/Stoklar/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutStoklar(int id, Stoklar stoklar)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // The compared key is StokID; a mismatch with the route id is rejected with 400.
            if (id != stoklar.StokID)
            {
                return BadRequest();
            }

            // Every column, Silindi included, is written from the body, so an update can set or
            // clear the flag.
            Db.Entry(stoklar).State = EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // No affected row plus no existing row gives 404; if the row still exists, the
                // exception propagates.
                if (!StoklarExists(id))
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

        // POST: api/Stoklar
        [ResponseType(typeof(Stoklar))]
        public async Task<IHttpActionResult> PostStoklar(Stoklar stoklar)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.Stoklar.Add(stoklar);
            await Db.SaveChangesAsync();

            // StokID is read after the save, so the Location URL carries the stored key.
            return CreatedAtRoute("DefaultApi", new { id = stoklar.StokID }, stoklar);
        }

        // DELETE: api/Stoklar/5
        [ResponseType(typeof(Stoklar))]
        public async Task<IHttpActionResult> DeleteStoklar(int id)
        {
            Stoklar stoklar = await Db.Stoklar.FindAsync(id);
            if (stoklar == null)
            {
                return NotFound();
            }

            // A physical delete, not a Silindi flag change.
            Db.Stoklar.Remove(stoklar);
            await Db.SaveChangesAsync();

            return Ok(stoklar);
        }

        private bool StoklarExists(int id)
        {
            return Db.Stoklar.Count(e => e.StokID == id) > 0;
        }
    }
}
