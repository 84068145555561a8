/*
 * Serves RestaurantAdisyonKasa records over HTTP: list, lookup by id, full replace, create and
 * delete, all against the RestaurantAdisyonKasa set of the inherited Db member. Each write is one
 * SaveChangesAsync call. RestaurantAdisyonKasaExists lets the replace action tell a missing row
 * from another concurrency conflict.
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
    public class RestaurantAdisyonKasaController : BaseApiController
    {                
        // GET: api/RestaurantAdisyonKasa
        public IQueryable<RestaurantAdisyonKasa> GetRestaurantAdisyonKasa()
        {
            // AsQueryable hands back the unfiltered set as a query, so all rows are fetched when
            // the response is written.
            return Db.RestaurantAdisyonKasa.AsQueryable();
        }

        // GET: api/RestaurantAdisyonKasa/5
        [ResponseType(typeof(RestaurantAdisyonKasa))]
        public async Task<IHttpActionResult> GetRestaurantAdisyonKasa(int id)
        {
            RestaurantAdisyonKasa restaurantAdisyonKasa = await Db.RestaurantAdisyonKasa.FindAsync(id);
            if (restaurantAdisyonKasa == null)
            {
                return NotFound();
            }

            return Ok(restaurantAdisyonKasa);
        }

        // PUT: api/RestaurantAdisyonKasa/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutRestaurantAdisyonKasa(int id, RestaurantAdisyonKasa restaurantAdisyonKasa)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // A mismatch, such as route id 3 with body ID 4, returns 400 before anything is
            // attached.
            if (id != restaurantAdisyonKasa.ID)
            {
                return BadRequest();
            }

            Db.Entry(restaurantAdisyonKasa).State = System.Data.Entity.EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateConcurrencyException)
            {
                // SaveChangesAsync throws this when the UPDATE changes no row. The existence check
                // turns a deleted row into 404 and rethrows in every other case.
                if (!RestaurantAdisyonKasaExists(id))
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

        // POST: api/RestaurantAdisyonKasa
        [ResponseType(typeof(RestaurantAdisyonKasa))]
        public async Task<IHttpActionResult> PostRestaurantAdisyonKasa(RestaurantAdisyonKasa restaurantAdisyonKasa)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.RestaurantAdisyonKasa.Add(restaurantAdisyonKasa);
            await Db.SaveChangesAsync();

            // The ID in the route values is read after the save, so the Location header points at
            // the stored record; the 201 body is the same entity.
            return CreatedAtRoute("DefaultApi", new { id = restaurantAdisyonKasa.ID }, restaurantAdisyonKasa);
        }

        // DELETE: api/RestaurantAdisyonKasa/5
        [ResponseType(typeof(RestaurantAdisyonKasa))]
        public async Task<IHttpActionResult> DeleteRestaurantAdisyonKasa(int id)
        {
            RestaurantAdisyonKasa restaurantAdisyonKasa = await Db.RestaurantAdisyonKasa.FindAsync(id);
            if (restaurantAdisyonKasa == null)
            {
                return NotFound();
            }

            // Remove followed by the save deletes the row outright, and the response then returns
            // the entity as it was loaded.
            Db.RestaurantAdisyonKasa.Remove(restaurantAdisyonKasa);
            await Db.SaveChangesAsync();

            return Ok(restaurantAdisyonKasa);
        }

        private bool RestaurantAdisyonKasaExists(int id)
        {
            // Counts rows with that ID straight from the database; greater than zero means the row
            // is still there.
            return Db.RestaurantAdisyonKasa.Count(e => e.ID == id) > 0;
        }
    }
}
