/*
 * Web API controller under api/Sys that reads the system database. One action finds a Kullanici by
 * a Base64-encoded password taken from the URL, and the other returns Yetkilendirme rows for a
 * user and sirket. Both actions share one database context, which each controller instance creates
 * from the current settings and releases in Dispose.
 */
using System;
using Galbelix.Restaurant.Data.Entities.Extensions;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using Galbelix.Restaurant.Data.Context;
using Galbelix.Restaurant.Data.Entities.SysModels;
using Galbelix.Server.Win.Core;
using Galbelix.Server.Win.Settings;

namespace Galbelix.Server.Win.Controllers
{
    [RoutePrefix("api/Sys")]
    public class SysController : ApiController
    {
        /// <summary>
        /// The connection string is read from the settings when the controller is constructed, so a
        /// settings change only affects later requests.
        /// </summary>
        private GalbelixSysDbContext db = new GalbelixSysDbContext(SettingsManager.CurrentSettings.SysDbSettings.ConnectionString);

        [HttpGet, Route("Login/{p}"), ResponseType(typeof(Kullanici))]
        public async Task<IHttpActionResult> GetKullaniciAsync(string p)
        {
            try
            {
                // The route segment carries the password in Base64, and it is decoded before being
                // compared with Parola.
                var password = p.FromBase64();
                // If several users share the same Parola, the one returned depends on database
                // order, since no ordering is applied.
                var kullanici = db.Kullanicilar.FirstOrDefault(u => u.Parola == password);
                if (kullanici == null)
                {
                    Logger.Write("LOGIN başarısız");
                    return NotFound();
                }

                Logger.Write("LOGIN başarılı");
                // The caller has just sent the password; the answer does not carry it back.
                kullanici.Parola = null;
                return Ok(kullanici);
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                return InternalServerError(ex);
            }
        }

        [HttpGet, Route("Yetkiler/{user}/{sirket}")]
        public IQueryable<Yetkilendirme> GetYetkiler([FromUri] string user, [FromUri] string sirket)
        {
            // The query is not run here; it is returned unexecuted and runs when the result is
            // serialized.
            return db.Yetkilendirmeler.Where(s => s.Kullanici == user && s.Sirket == sirket);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check and reset make repeated Dispose calls harmless.
            if (disposing && db != null)
            {
                db.Dispose();
                db = null;
            }
            base.Dispose(disposing);
        }
    }
}
