using System.Web.Http;

namespace Api.Controllers
{
    public partial class OnMuhasebeController : ApiController
    {
        /// <summary>
        /// The company database (catalog) the reports read: the connection from the settings.
        /// </summary>
        string Katalog()
        {
            return IISForm.Helpers.GetConnectionString();
        }
    }
}
