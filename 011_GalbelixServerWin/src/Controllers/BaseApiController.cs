/*
 * Gives each API controller its own database context, opened from the current settings' connection
 * string when the controller is built and released when it is disposed.
 */
using Galbelix.Restaurant.Data.Context;
using Galbelix.Server.Win.Settings;
using System.Web.Http;

namespace Galbelix.Server.Win.Controllers
{
    public class BaseApiController : ApiController
    {


        protected override void Dispose(bool disposing)
        {
            if (disposing && Db != null)
            {
                Db.Dispose();
                // Clearing Db makes a repeated Dispose skip it.
                Db = null;
            }

            base.Dispose(disposing);
        }

        protected GalbelixDbContext Db { get; private set; } = new GalbelixDbContext(SettingsManager.CurrentSettings.DbSettings.ConnectionString);
    }
}
