using Owin;
using System.Web.Http;

namespace IISForm
{
    public class Startup
    {
        // Configures Web API the way the restaurant server (011) does: attribute routes and the
        // default route.
        public void Configuration(IAppBuilder app)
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
    }
}
