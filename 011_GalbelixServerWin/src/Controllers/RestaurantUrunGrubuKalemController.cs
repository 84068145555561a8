/*
 * Provides create, read, update and delete endpoints for RestaurantUrunGrubuKalem rows keyed by
 * ID, using the Db context from BaseApiController. Lookups go through FindAsync, and changes are
 * staged on the context and committed with SaveChangesAsync inside the same action. The private
 * existence check runs only when an update hits a concurrency exception, to tell a vanished row
 * (404) from a real conflict.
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
    public class RestaurantUrunGrubuKalemController : BaseApiController
    {
        // GET: api/RestaurantUrunGrubuKalem
        public IQueryable<RestaurantUrunGrubuKalem> GetRestaurantUrunGrubuKalem()
        {
            // No filter is applied; the deferred query returns every row when the result is
            // enumerated.
            return Db.RestaurantUrunGrubuKalem.AsQueryable();
        }

        // GET: api/RestaurantUrunGrubuKalem/5
        [ResponseType(typeof(RestaurantUrunGrubuKalem))]
        public async Task<IHttpActionResult> GetRestaurantUrunGrubuKalem(int id)
        {
            RestaurantUrunGrubuKalem restaurantUrunGrubuKalem = await Db.RestaurantUrunGrubuKalem.FindAsync(id);
            if (restaurantUrunGrubuKalem == null)
            {
                return NotFound();
            }

            return Ok(restaurantUrunGrubuKalem);
        }

        // PUT: api/RestaurantUrunGrubuKalem/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutRestaurantUrunGrubuKalem(int id, RestaurantUrunGrubuKalem restaurantUrunGrubuKalem)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // A body whose ID differs from the route id is refused with 400, so /5 can never
            // overwrite row 7.
            if (id != restaurantUrunGrubuKalem.ID)
            {
                return BadRequest();
            }

            // Marking the whole entity Modified overwrites all of its columns with the values in
            // the request body.
            Db.Entry(restaurantUrunGrubuKalem).State = EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // Zero affected rows raises this exception; a missing row maps to 404, and any
                // other cause is rethrown to the caller.
                if (!RestaurantUrunGrubuKalemExists(id))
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

        // POST: api/RestaurantUrunGrubuKalem
        [ResponseType(typeof(RestaurantUrunGrubuKalem))]
        public async Task<IHttpActionResult> PostRestaurantUrunGrubuKalem(RestaurantUrunGrubuKalem restaurantUrunGrubuKalem)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.RestaurantUrunGrubuKalem.Add(restaurantUrunGrubuKalem);
            await Db.SaveChangesAsync();

            // The Location header uses the ID as it stands after the save, so a key assigned by
            // the database is included.
            return CreatedAtRoute("DefaultApi", new { id = restaurantUrunGrubuKalem.ID }, restaurantUrunGrubuKalem);
        }

        // DELETE: api/RestaurantUrunGrubuKalem/5
        [ResponseType(typeof(RestaurantUrunGrubuKalem))]
        public async Task<IHttpActionResult> DeleteRestaurantUrunGrubuKalem(int id)
        {
            RestaurantUrunGrubuKalem restaurantUrunGrubuKalem = await Db.RestaurantUrunGrubuKalem.FindAsync(id);
            if (restaurantUrunGrubuKalem == null)
            {
                return NotFound();
            }

            // Deletes the row permanently and echoes the removed entity back with 200.
            Db.RestaurantUrunGrubuKalem.Remove(restaurantUrunGrubuKalem);
            await Db.SaveChangesAsync();

            return Ok(restaurantUrunGrubuKalem);
        }
        private bool RestaurantUrunGrubuKalemExists(int id)
        {
            // A synchronous count over ID; greater than zero means present.
            return Db.RestaurantUrunGrubuKalem.Count(e => e.ID == id) > 0;
        }
    }
}
