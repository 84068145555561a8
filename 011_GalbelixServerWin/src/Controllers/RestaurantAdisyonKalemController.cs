/*
 * Serves RestaurantAdisyonKalem records over HTTP: list, lookup by id, full replace, create and
 * delete, each on the RestaurantAdisyonKalem set of the inherited Db member. The list leaves out
 * rows flagged in Silindi, while the lookup, replace and delete actions address a row by its ID
 * alone. Each write ends in one SaveChangesAsync call, and RestaurantAdisyonKalemExists settles a
 * concurrency failure in the replace action.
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
    public class RestaurantAdisyonKalemController : BaseApiController
    {        
        // GET: api/RestaurantAdisyonKalem
        public IQueryable<RestaurantAdisyonKalem> GetRestaurantAdisyonKalem()
        {
            // Keeps each row whose Silindi is not true. The query is returned unexecuted and runs
            // when the response is serialized.
            return Db.RestaurantAdisyonKalem.Where( k => k.Silindi != true );
        }

        // GET: api/RestaurantAdisyonKalem/5
        [ResponseType(typeof(RestaurantAdisyonKalem))]
        public async Task<IHttpActionResult> GetRestaurantAdisyonKalem(int id)
        {
            // FindAsync searches by primary key and yields null for an unknown id, which is
            // answered with 404.
            RestaurantAdisyonKalem restaurantAdisyonKalem = await Db.RestaurantAdisyonKalem.FindAsync(id);
            if (restaurantAdisyonKalem == null)
            {
                return NotFound();
            }

            return Ok(restaurantAdisyonKalem);
        }

        // PUT: api/RestaurantAdisyonKalem/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutRestaurantAdisyonKalem(int id, RestaurantAdisyonKalem restaurantAdisyonKalem)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            if (id != restaurantAdisyonKalem.ID)
            {
                return BadRequest();
            }

            // Modified marks every property as changed, so the UPDATE writes the whole record as
            // posted. The ID check above ensures it targets the row named in the route.
            Db.Entry(restaurantAdisyonKalem).State = System.Data.Entity.EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateConcurrencyException)
            {
                // Reached when the UPDATE affected no row, for instance because the record was
                // deleted after it was read. The response is 404 if the row is gone; otherwise the
                // exception propagates.
                if (!RestaurantAdisyonKalemExists(id))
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

        // POST: api/RestaurantAdisyonKalem
        [ResponseType(typeof(RestaurantAdisyonKalem))]
        public async Task<IHttpActionResult> PostRestaurantAdisyonKalem(RestaurantAdisyonKalem restaurantAdisyonKalem)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.RestaurantAdisyonKalem.Add(restaurantAdisyonKalem);
            await Db.SaveChangesAsync();

            // Built after the save so the response holds the ID now on the entity. The 201
            // response carries the entity and a Location from the DefaultApi route, which must be
            // a registered route name.
            return CreatedAtRoute("DefaultApi", new { id = restaurantAdisyonKalem.ID }, restaurantAdisyonKalem);
        }

        // DELETE: api/RestaurantAdisyonKalem/5
        [ResponseType(typeof(RestaurantAdisyonKalem))]
        public async Task<IHttpActionResult> DeleteRestaurantAdisyonKalem(int id)
        {
            RestaurantAdisyonKalem restaurantAdisyonKalem = await Db.RestaurantAdisyonKalem.FindAsync(id);
            if (restaurantAdisyonKalem == null)
            {
                return NotFound();
            }

            Db.RestaurantAdisyonKalem.Remove(restaurantAdisyonKalem);
            await Db.SaveChangesAsync();

            return Ok(restaurantAdisyonKalem);
        }

        private bool RestaurantAdisyonKalemExists(int id)
        {
            return Db.RestaurantAdisyonKalem.Count(e => e.ID == id) > 0;
        }
    }
}
