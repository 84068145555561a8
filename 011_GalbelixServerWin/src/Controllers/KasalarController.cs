/*
 * Serves the Kasalar table over ASP.NET Web API with list, fetch, replace, create and delete
 * actions, all using the Db context from BaseApiController. The list action hides rows whose
 * Silindi flag is true, while the other actions address rows directly by KasaID. Writes are staged
 * on the context and committed with SaveChangesAsync. If an update hits a concurrency failure,
 * KasalarExists decides between a 404 and rethrowing the error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using Galbelix.Restaurant.Data.Context;
using Galbelix.Restaurant.Data.Entities.Models;

namespace Galbelix.Server.Win.Controllers
{
    public class KasalarController : BaseApiController
    {
        // GET: api/Kasalar
        public IQueryable<Kasalar> GetKasalar()
        {
            // A null Silindi counts as not deleted, so rows with null or false are listed and only
            // rows with true are filtered out.
            return Db.Kasalar.Where(k => !(k.Silindi ?? false));
        }

        // GET: api/Kasalar/5
        [ResponseType(typeof(Kasalar))]
        public async Task<IHttpActionResult> GetKasalar(int id)
        {
            Kasalar kasalar = await Db.Kasalar.FindAsync(id);
            if (kasalar == null)
            {
                return NotFound();
            }

            return Ok(kasalar);
        }

        // PUT: api/Kasalar/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutKasalar(int id, Kasalar kasalar)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            if (id != kasalar.KasaID)
            {
                return BadRequest();
            }

            Db.Entry(kasalar).State = EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // Entity Framework raises this when the UPDATE touches no row; if KasaID is gone,
                // the row was deleted in the meantime, and anything else propagates.
                if (!KasalarExists(id))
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

        // POST: api/Kasalar
        [ResponseType(typeof(Kasalar))]
        public async Task<IHttpActionResult> PostKasalar(Kasalar kasalar)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.Kasalar.Add(kasalar);
            await Db.SaveChangesAsync();

            // The Location header comes from the DefaultApi route, using KasaID as it stands after
            // the save has run.
            return CreatedAtRoute("DefaultApi", new { id = kasalar.KasaID }, kasalar);
        }

        // DELETE: api/Kasalar/5
        [ResponseType(typeof(Kasalar))]
        public async Task<IHttpActionResult> DeleteKasalar(int id)
        {
            Kasalar kasalar = await Db.Kasalar.FindAsync(id);
            if (kasalar == null)
            {
                return NotFound();
            }

            // Remove deletes the row from the table instead of setting Silindi, so the record
            // disappears from every action.
            Db.Kasalar.Remove(kasalar);
            await Db.SaveChangesAsync();

            return Ok(kasalar);
        }

        private bool KasalarExists(int id)
        {
            return Db.Kasalar.Count(e => e.KasaID == id) > 0;
        }
    }
}
