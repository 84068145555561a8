/*
 * Exposes the GrupKodlari table over ASP.NET Web API with actions to list, fetch by key, replace,
 * create and delete, all working on the Db context inherited from BaseApiController. Each write
 * action stages its change on that context and commits it with SaveChangesAsync before building
 * the response. On update, a concurrency error is resolved through GrupKodlariExists: a row that
 * no longer exists gives 404, and any other error is rethrown.
 */
using Galbelix.Restaurant.Data.Entities.Models;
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

namespace Galbelix.Server.Win.Controllers
{
    public class GrupKodlariController : BaseApiController
    {
        // GET: api/GrupKodlari
        public IQueryable<GrupKodlari> GetGrupKodlari()
        {
            // The query is returned unexecuted, so it runs against the database only when Web API
            // serializes the response.
            return Db.GrupKodlari.AsQueryable();
        }

        // GET: api/GrupKodlari/5
        [ResponseType(typeof(GrupKodlari))]
        public async Task<IHttpActionResult> GetGrupKodlari(int id)
        {
            // FindAsync looks up by primary key and returns an entity the context already tracks
            // before going to the database.
            GrupKodlari grupKodlari = await Db.GrupKodlari.FindAsync(id);
            if (grupKodlari == null)
            {
                return NotFound();
            }

            return Ok(grupKodlari);
        }

        // PUT: api/GrupKodlari/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutGrupKodlari(int id, GrupKodlari grupKodlari)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // The route id must match the body's key, so PUT api/GrupKodlari/5 with GrupKodID 6 is
            // rejected before anything is attached.
            if (id != grupKodlari.GrupKodID)
            {
                return BadRequest();
            }

            // Marking the entity Modified makes the save write every column of the posted object,
            // so fields left out of the body are stored with their deserialized defaults.
            Db.Entry(grupKodlari).State = EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                if (!GrupKodlariExists(id))
                {
                    return NotFound();
                }
                throw;
            }

            return StatusCode(HttpStatusCode.NoContent);
        }

        // POST: api/GrupKodlari
        [ResponseType(typeof(GrupKodlari))]
        public async Task<IHttpActionResult> PostGrupKodlari(GrupKodlari grupKodlari)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.GrupKodlari.Add(grupKodlari);
            await Db.SaveChangesAsync();

            return CreatedAtRoute("DefaultApi", new { id = grupKodlari.GrupKodID }, grupKodlari);
        }

        // DELETE: api/GrupKodlari/5
        [ResponseType(typeof(GrupKodlari))]
        public async Task<IHttpActionResult> DeleteGrupKodlari(int id)
        {
            GrupKodlari grupKodlari = await Db.GrupKodlari.FindAsync(id);
            if (grupKodlari == null)
            {
                return NotFound();
            }

            Db.GrupKodlari.Remove(grupKodlari);
            await Db.SaveChangesAsync();

            return Ok(grupKodlari);
        }

        private bool GrupKodlariExists(int id)
        {
            // Count over the key gives 0 or 1 here, so the check is true only when the row is
            // still in the table.
            return Db.GrupKodlari.Count(e => e.GrupKodID == id) > 0;
        }
    }
}
