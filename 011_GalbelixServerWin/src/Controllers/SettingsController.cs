/*
 * Serves single configuration values over GET. GetParam looks up Parametreler by name, module and
 * user, while GetParam2 looks up OzelParametreler by name and module only. Both return only the
 * Deger value, give 404 when nothing matches, and pass any exception to the logger before
 * returning 500.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Description;
using System.Threading.Tasks;
using Galbelix.Restaurant.Data.Entities.Models;
using Galbelix.Server.Win.Core;

namespace Galbelix.Server.Win.Controllers
{
    [RoutePrefix("api/Settings")]
    public class SettingsController : BaseApiController
    {
        [HttpGet, Route("GetParam/{key}/{modul}/{user}"), ResponseType(typeof(string))]
        public async Task<IHttpActionResult> GetParam([FromUri] string key, [FromUri] string modul, [FromUri] string user)
        {
            try
            {
                // FirstOrDefault is synchronous, so Task.Run moves it off the request thread; all
                // three route values must match, and when several rows match only the first is
                // returned.
                var config = await Task.Run(() => Db.Parametreler.FirstOrDefault(i => i.ParametreAdi == key && i.Modul == modul && i.KullaniciAdi == user));
                if (config == null)
                    return NotFound();

                return Ok(config.Deger);
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                return InternalServerError(ex);
            }
        }

        [HttpGet, Route("GetParam2/{key}/{modul}"), ResponseType(typeof(string))]
        public async Task<IHttpActionResult> GetParam2([FromUri] string key, [FromUri] string modul)
        {
            try
            {
                // Same lookup shape without a user filter, so one row serves every user of the
                // module.
                var config = await Task.Run(() => Db.OzelParametreler.FirstOrDefault(i => i.ParametreAdi == key && i.Modul == modul));
                if (config == null)
                    return NotFound();

                return Ok(config.Deger);
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                return InternalServerError(ex);
            }
        }
    }
}
