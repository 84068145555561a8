/*
 * Serves RestaurantAdisyonKalemAlt records over HTTP: list, lookup by id, full replace, create and
 * delete. Every action works on the RestaurantAdisyonKalemAlt set of the inherited Db member, and
 * each write ends in one SaveChangesAsync call. When that call fails with a concurrency error, the
 * replace action uses RestaurantAdisyonKalemAltExists to decide the response.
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
    public class RestaurantAdisyonKalemAltController : BaseApiController
    {                
        // GET: api/RestaurantAdisyonKalemAlt
        public IQueryable<RestaurantAdisyonKalemAlt> GetRestaurantAdisyonKalemAlt()
        {
            // Returns the query unexecuted and unfiltered, so every row is read when the response
            // is serialized.
            return Db.RestaurantAdisyonKalemAlt.AsQueryable();
        }

        // GET: api/RestaurantAdisyonKalemAlt/5
        [ResponseType(typeof(RestaurantAdisyonKalemAlt))]
        public async Task<IHttpActionResult> GetRestaurantAdisyonKalemAlt(int id)
        {
            RestaurantAdisyonKalemAlt restaurantAdisyonKalemAlt = await Db.RestaurantAdisyonKalemAlt.FindAsync(id);
            if (restaurantAdisyonKalemAlt == null)
            {
                return NotFound();
            }

            return Ok(restaurantAdisyonKalemAlt);
        }

        // PUT: api/RestaurantAdisyonKalemAlt/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutRestaurantAdisyonKalemAlt(int id, RestaurantAdisyonKalemAlt restaurantAdisyonKalemAlt)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // The route id must equal the body ID. A body with ID 5 sent to
            // api/RestaurantAdisyonKalemAlt/6 gets a 400, and nothing is saved.
            if (id != restaurantAdisyonKalemAlt.ID)
            {
                return BadRequest();
            }

            // Setting the state to Modified makes the save write every mapped column from the
            // request body, not just the changed ones, so the client must send the full record.
            Db.Entry(restaurantAdisyonKalemAlt).State = System.Data.Entity.EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateConcurrencyException)
            {
                // The concurrency exception comes when the UPDATE matches no row. A row that no
                // longer exists yields 404, and any other cause is rethrown unchanged.
                if (!RestaurantAdisyonKalemAltExists(id))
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

        // POST: api/RestaurantAdisyonKalemAlt
        [ResponseType(typeof(RestaurantAdisyonKalemAlt))]
        public async Task<IHttpActionResult> PostRestaurantAdisyonKalemAlt(RestaurantAdisyonKalemAlt restaurantAdisyonKalemAlt)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.RestaurantAdisyonKalemAlt.Add(restaurantAdisyonKalemAlt);
            await Db.SaveChangesAsync();

            return CreatedAtRoute("DefaultApi", new { id = restaurantAdisyonKalemAlt.ID }, restaurantAdisyonKalemAlt);
        }

        // DELETE: api/RestaurantAdisyonKalemAlt/5
        [ResponseType(typeof(RestaurantAdisyonKalemAlt))]
        public async Task<IHttpActionResult> DeleteRestaurantAdisyonKalemAlt(int id)
        {
            RestaurantAdisyonKalemAlt restaurantAdisyonKalemAlt = await Db.RestaurantAdisyonKalemAlt.FindAsync(id);
            if (restaurantAdisyonKalemAlt == null)
            {
                return NotFound();
            }

            Db.RestaurantAdisyonKalemAlt.Remove(restaurantAdisyonKalemAlt);
            await Db.SaveChangesAsync();

            return Ok(restaurantAdisyonKalemAlt);
        }

        private bool RestaurantAdisyonKalemAltExists(int id)
        {
            // Asks the database rather than the tracked entity, so a deletion made by another
            // request is seen. Any count above zero means the row is there.
            return Db.RestaurantAdisyonKalemAlt.Count(e => e.ID == id) > 0;
        }
    }
}
