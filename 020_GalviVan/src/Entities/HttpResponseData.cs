using System.Net;

namespace GalviVan.Entities
{
    /// <summary>
    /// Status and body of one call made through HttpService, with the error text for a non-200
    /// answer.
    /// </summary>
    public class HttpResponseData
    {
        public HttpStatusCode StatusCode { get; set; }
        public string JsonData { get; set; }
        public string ErorMessage { get; set; }
        public string ErorDescription { get; set; }
    }
}
