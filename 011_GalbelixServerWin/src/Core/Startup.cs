/*
 * Builds the Web API pipeline for the OWIN host: attribute routes first, then the
 * api/{controller}/{id} convention that CreatedAtRoute calls name as DefaultApi.
 */
using Newtonsoft.Json.Serialization;
using Owin;
using System;
using System.Web.Http;

namespace Galbelix.Server.Win.Core
{
    public class Startup
    {
        // This code configures Web API.
        public void Configuration(IAppBuilder app)
        {
            try
            {
                HttpConfiguration config = new HttpConfiguration();

                config.MapHttpAttributeRoutes();

                config.Routes.MapHttpRoute(
                    name: "DefaultApi",
                    routeTemplate: "api/{controller}/{id}",
                    defaults: new { id = RouteParameter.Optional }
                );

                app.UseWebApi(config);
            }
            catch (Exception ex)
            {
                // A setup failure is logged and swallowed, so the host keeps running without the
                // Web API middleware.
                Logger.WriteException(ex);
            }
        }
    }
}
