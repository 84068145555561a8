/*
 * Serves RestaurantOdemeKaydet records over HTTP: list, lookup by id, full replace, create and
 * delete, on the RestaurantOdemeKaydet set of the inherited Db member. Each write is one
 * SaveChangesAsync call. A concurrency failure in the replace action is resolved through
 * RestaurantOdemeKaydetExists.
 */
using Galbelix.Restaurant.Data.Entities.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net;
using System.Net.Http;

namespace Galbelix.Server.Win.Controllers
{
    public class RestaurantOdemeKaydetController : BaseApiController
    {        
        // GET: api/RestaurantOdemeKaydet
        public IQueryable<RestaurantOdemeKaydet> GetRestaurantOdemeKaydet()
        {
            // No filter is applied; the whole set goes out as a query that runs when the response
            // is serialized.
            return Db.RestaurantOdemeKaydet.AsQueryable();
        }

        // GET: api/RestaurantOdemeKaydet/5
        [ResponseType(typeof(RestaurantOdemeKaydet))]
        public async Task<IHttpActionResult> GetRestaurantOdemeKaydet(int id)
        {
            RestaurantOdemeKaydet restaurantOdemeKaydet = await Db.RestaurantOdemeKaydet.FindAsync(id);
            if (restaurantOdemeKaydet == null)
            {
                return NotFound();
            }

            return Ok(restaurantOdemeKaydet);
        }

        // PUT: api/RestaurantOdemeKaydet/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutRestaurantOdemeKaydet(int id, RestaurantOdemeKaydet restaurantOdemeKaydet)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // Guards against a body whose ID names a different record than the route; for example,
            // route 8 with body ID 9 returns 400.
            if (id != restaurantOdemeKaydet.ID)
            {
                return BadRequest();
            }

            Db.Entry(restaurantOdemeKaydet).State = System.Data.Entity.EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateConcurrencyException)
            {
                // Raised when the UPDATE changed no row. The existence check turns a missing
                // record into 404 and lets other conflicts propagate.
                if (!RestaurantOdemeKaydetExists(id))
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

        // POST: api/RestaurantOdemeKaydet
        [ResponseType(typeof(RestaurantOdemeKaydet))]
        public async Task<IHttpActionResult> PostRestaurantOdemeKaydet(RestaurantOdemeKaydet restaurantOdemeKaydet)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.RestaurantOdemeKaydet.Add(restaurantOdemeKaydet);
            // Saving before CreatedAtRoute makes the ID placed in the Location header the stored
            // one.
            await Db.SaveChangesAsync();

            return CreatedAtRoute("DefaultApi", new { id = restaurantOdemeKaydet.ID }, restaurantOdemeKaydet);
        }

        // DELETE: api/RestaurantOdemeKaydet/5
        [ResponseType(typeof(RestaurantOdemeKaydet))]
        public async Task<IHttpActionResult> DeleteRestaurantOdemeKaydet(int id)
        {
            RestaurantOdemeKaydet restaurantOdemeKaydet = await Db.RestaurantOdemeKaydet.FindAsync(id);
            if (restaurantOdemeKaydet == null)
            {
                return NotFound();
            }

            // The row is removed from the database on save, and the entity loaded above is echoed
            // back with 200.
            Db.RestaurantOdemeKaydet.Remove(restaurantOdemeKaydet);
            await Db.SaveChangesAsync();

            return Ok(restaurantOdemeKaydet);
        }

        private bool RestaurantOdemeKaydetExists(int id)
        {
            // Counts matching rows straight from the database rather than the tracked instance; a
            // count above zero means the record still exists.
            return Db.RestaurantOdemeKaydet.Count(e => e.ID == id) > 0;
        }
    }
}
