using System.Web.Http;

namespace IISForm.Controllers
{
    public partial class RestaurantController : ApiController
    {
        /// <summary>
        /// The answer that GetMasaDurum builds and returns.
        /// </summary>
        ResponseModel responseModel;

        /// <summary>
        /// The company database (catalog) the reports read: the connection from the settings.
        /// </summary>
        string Katalog()
        {
            return Helpers.GetConnectionString();
        }
    }
}
