/*
 * Exposes create, read, update and delete HTTP endpoints for RestaurantUrunGrubuKalemAlt rows, all
 * working through the Db context inherited from BaseApiController. Each action stands alone: reads
 * look rows up by primary key with FindAsync, and writes stage a change on the context, then
 * commit it with SaveChangesAsync. The private existence check is used only by the update action
 * after a concurrency failure, to choose between 404 and rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Galbelix.Restaurant.Data.Entities.Models;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;

namespace Galbelix.Server.Win.Controllers
{
    public class RestaurantUrunGrubuKalemAltController : BaseApiController
    {
        // GET: api/RestaurantUrunGrubuKalemAlt
        public IQueryable<RestaurantUrunGrubuKalemAlt> GetRestaurantUrunGrubuKalemAlt()
        {
            // Returns the whole table unfiltered as a deferred query, which runs only when the
            // response is serialized.
            return Db.RestaurantUrunGrubuKalemAlt.AsQueryable();
        }

        // GET: api/RestaurantUrunGrubuKalemAlt/5
        [ResponseType(typeof(RestaurantUrunGrubuKalemAlt))]
        public async Task<IHttpActionResult> GetRestaurantUrunGrubuKalemAlt(int id)
        {
            RestaurantUrunGrubuKalemAlt restaurantUrunGrubuKalemAlt = await Db.RestaurantUrunGrubuKalemAlt.FindAsync(id);
            if (restaurantUrunGrubuKalemAlt == null)
            {
                return NotFound();
            }

            return Ok(restaurantUrunGrubuKalemAlt);
        }

        // PUT: api/RestaurantUrunGrubuKalemAlt/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutRestaurantUrunGrubuKalemAlt(int id, RestaurantUrunGrubuKalemAlt restaurantUrunGrubuKalemAlt)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // The route id must equal the body's ID; PUT api/RestaurantUrunGrubuKalemAlt/5 with ID
            // 7 in the body gets 400 before the context is touched.
            if (id != restaurantUrunGrubuKalemAlt.ID)
            {
                return BadRequest();
            }

            // Attaching as Modified makes SaveChangesAsync write every mapped column from the
            // deserialized body, not just the fields the client changed.
            Db.Entry(restaurantUrunGrubuKalemAlt).State = EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // A concurrency exception means the update affected no row; if the row is gone the
                // client gets 404, otherwise the exception propagates.
                if (!RestaurantUrunGrubuKalemAltExists(id))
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

        // POST: api/RestaurantUrunGrubuKalemAlt
        [ResponseType(typeof(RestaurantUrunGrubuKalemAlt))]
        public async Task<IHttpActionResult> PostRestaurantUrunGrubuKalemAlt(RestaurantUrunGrubuKalemAlt restaurantUrunGrubuKalemAlt)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.RestaurantUrunGrubuKalemAlt.Add(restaurantUrunGrubuKalemAlt);
            await Db.SaveChangesAsync();

            // ID is read after SaveChangesAsync so a database-generated key appears in the
            // Location URL built from the DefaultApi route.
            return CreatedAtRoute("DefaultApi", new { id = restaurantUrunGrubuKalemAlt.ID }, restaurantUrunGrubuKalemAlt);
        }

        // DELETE: api/RestaurantUrunGrubuKalemAlt/5
        [ResponseType(typeof(RestaurantUrunGrubuKalemAlt))]
        public async Task<IHttpActionResult> DeleteRestaurantUrunGrubuKalemAlt(int id)
        {
            RestaurantUrunGrubuKalemAlt restaurantUrunGrubuKalemAlt = await Db.RestaurantUrunGrubuKalemAlt.FindAsync(id);
            if (restaurantUrunGrubuKalemAlt == null)
            {
                return NotFound();
            }

            // This is a hard delete; the entity loaded above is still returned in the 200 body
            // after the commit.
            Db.RestaurantUrunGrubuKalemAlt.Remove(restaurantUrunGrubuKalemAlt);
            await Db.SaveChangesAsync();

            return Ok(restaurantUrunGrubuKalemAlt);
        }
        private bool RestaurantUrunGrubuKalemAltExists(int id)
        {
            // Runs a synchronous count query, and any count above zero means the row exists.
            return Db.RestaurantUrunGrubuKalemAlt.Count(e => e.ID == id) > 0;
        }
    }
}
