/*
 * Serves RestaurantMasalar records over HTTP: list, lookup by id, full replace, create and delete,
 * on the RestaurantMasalar set of the inherited Db member. The list drops rows by their Tip value,
 * while the lookup, replace and delete actions reach any row by ID. Each write ends in one
 * SaveChangesAsync call, and RestaurantMasalarExists resolves a concurrency failure in the replace
 * action.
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
    public class RestaurantMasalarController : BaseApiController
    {        
        // GET: api/RestaurantMasalar
        public IQueryable<RestaurantMasalar> GetRestaurantMasalar()
        {
            // Both conditions must hold, so a row is kept only when Tip is neither "P" nor "Y". A
            // row with Tip "P" is left out, and one with any other value is returned.
            return Db.RestaurantMasalar.Where( m => m.Tip != "P" && m.Tip != "Y" );
        }

        // GET: api/RestaurantMasalar/5
        [ResponseType(typeof(RestaurantMasalar))]
        public async Task<IHttpActionResult> GetRestaurantMasalar(int id)
        {
            // FindAsync resolves the primary key and gives null, and so a 404, for an id with no
            // row.
            RestaurantMasalar restaurantMasalar = await Db.RestaurantMasalar.FindAsync(id);
            if (restaurantMasalar == null)
            {
                return NotFound();
            }

            return Ok(restaurantMasalar);
        }

        // PUT: api/RestaurantMasalar/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutRestaurantMasalar(int id, RestaurantMasalar restaurantMasalar)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            if (id != restaurantMasalar.ID)
            {
                return BadRequest();
            }

            // With the entity marked Modified, the save issues an UPDATE of every column from the
            // posted values.
            Db.Entry(restaurantMasalar).State = System.Data.Entity.EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateConcurrencyException)
            {
                // The UPDATE matched no row. The response is 404 if the row is gone; otherwise the
                // exception is rethrown.
                if (!RestaurantMasalarExists(id))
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

        // POST: api/RestaurantMasalar
        [ResponseType(typeof(RestaurantMasalar))]
        public async Task<IHttpActionResult> PostRestaurantMasalar(RestaurantMasalar restaurantMasalar)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.RestaurantMasalar.Add(restaurantMasalar);
            await Db.SaveChangesAsync();

            // Sent with status 201. The body is the saved entity, and the Location uses the
            // DefaultApi route with the ID set by the save.
            return CreatedAtRoute("DefaultApi", new { id = restaurantMasalar.ID }, restaurantMasalar);
        }

        // DELETE: api/RestaurantMasalar/5
        [ResponseType(typeof(RestaurantMasalar))]
        public async Task<IHttpActionResult> DeleteRestaurantMasalar(int id)
        {
            RestaurantMasalar restaurantMasalar = await Db.RestaurantMasalar.FindAsync(id);
            if (restaurantMasalar == null)
            {
                return NotFound();
            }

            Db.RestaurantMasalar.Remove(restaurantMasalar);
            await Db.SaveChangesAsync();

            return Ok(restaurantMasalar);
        }

        private bool RestaurantMasalarExists(int id)
        {
            return Db.RestaurantMasalar.Count(e => e.ID == id) > 0;
        }
    }
}
