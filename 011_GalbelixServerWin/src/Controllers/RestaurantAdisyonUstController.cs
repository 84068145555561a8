/*
 * Serves RestaurantAdisyonUst records over HTTP: list, lookup by id, full replace, create and
 * delete, on the RestaurantAdisyonUst set of the inherited Db member. The list hides rows whose
 * Silindi is true, while the other actions find a row by its ID alone. Each write ends in one
 * SaveChangesAsync call, and RestaurantAdisyonUstExists settles concurrency failures in the
 * replace action.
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
    public class RestaurantAdisyonUstController : BaseApiController
    {        
        // GET: api/RestaurantAdisyonUst
        public IQueryable<RestaurantAdisyonUst> GetRestaurantAdisyonUst()
        {
            // The Silindi filter travels with the returned query and runs when the response is
            // serialized, so rows flagged true are never sent by this action.
            return Db.RestaurantAdisyonUst.Where( u => u.Silindi != true );
        }

        // GET: api/RestaurantAdisyonUst/5
        [ResponseType(typeof(RestaurantAdisyonUst))]
        public async Task<IHttpActionResult> GetRestaurantAdisyonUst(int id)
        {
            RestaurantAdisyonUst restaurantAdisyonUst = await Db.RestaurantAdisyonUst.FindAsync(id);
            if (restaurantAdisyonUst == null)
            {
                return NotFound();
            }

            return Ok(restaurantAdisyonUst);
        }

        // PUT: api/RestaurantAdisyonUst/5
        [ResponseType(typeof(void))]
        public async Task<IHttpActionResult> PutRestaurantAdisyonUst(int id, RestaurantAdisyonUst restaurantAdisyonUst)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            // An ID in the body that differs from the route id is rejected with 400, so one
            // request cannot update a row other than the one named in its URL.
            if (id != restaurantAdisyonUst.ID)
            {
                return BadRequest();
            }

            Db.Entry(restaurantAdisyonUst).State = System.Data.Entity.EntityState.Modified;

            try
            {
                await Db.SaveChangesAsync();
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateConcurrencyException)
            {
                // The existence check runs only after a failed save: a missing row becomes 404,
                // and any other concurrency conflict is rethrown.
                if (!RestaurantAdisyonUstExists(id))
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

        // POST: api/RestaurantAdisyonUst
        [ResponseType(typeof(RestaurantAdisyonUst))]
        public async Task<IHttpActionResult> PostRestaurantAdisyonUst(RestaurantAdisyonUst restaurantAdisyonUst)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState);
            }

            Db.RestaurantAdisyonUst.Add(restaurantAdisyonUst);
            // After this save the entity carries the ID used in the Location header below.
            await Db.SaveChangesAsync();

            return CreatedAtRoute("DefaultApi", new { id = restaurantAdisyonUst.ID }, restaurantAdisyonUst);
        }

        // DELETE: api/RestaurantAdisyonUst/5
        [ResponseType(typeof(RestaurantAdisyonUst))]
        public async Task<IHttpActionResult> DeleteRestaurantAdisyonUst(int id)
        {
            RestaurantAdisyonUst restaurantAdisyonUst = await Db.RestaurantAdisyonUst.FindAsync(id);
            if (restaurantAdisyonUst == null)
            {
                return NotFound();
            }

            // Remove plus the save deletes the row itself rather than setting Silindi, and the
            // removed entity is returned with 200.
            Db.RestaurantAdisyonUst.Remove(restaurantAdisyonUst);
            await Db.SaveChangesAsync();

            return Ok(restaurantAdisyonUst);
        }

        private bool RestaurantAdisyonUstExists(int id)
        {
            return Db.RestaurantAdisyonUst.Count(e => e.ID == id) > 0;
        }
    }
}
