// Stands in for OWIN (package Microsoft.AspNet.WebApi.Owin): hands the app's requests to Web API 2's own HttpServer.
using System.Web.Http;

namespace Owin
{
    public static class WebApiAppBuilderExtensions
    {
        public static IAppBuilder UseWebApi(this IAppBuilder builder, HttpConfiguration configuration)
        {
            return builder.Use(new HttpServer(configuration));
        }
    }
}
