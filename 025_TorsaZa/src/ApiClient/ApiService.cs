using System.Collections.Generic;
using RestSharp;

namespace TorsaZa.ApiClient
{
    /// <summary>
    /// Sends the supplier API's requests with RestSharp. Every request carries the Basic
    /// authorization built from EntegrasyonBilgileri and asks for JSON; the headers a controller
    /// passes (may be null) are added on top. Errors come back in the response, not as exceptions.
    /// </summary>
    public class ApiService
    {
        public IRestResponse GetMethod(string url, Dictionary<string, string> headers)
        {
            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(Method.GET);
            HeaderEkle(request, headers);
            return client.Execute(request);
        }

        /// <summary>
        /// The body goes as a JSON request body.
        /// </summary>
        public IRestResponse PutMethod(string body, string url, Dictionary<string, string> headers)
        {
            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(Method.PUT);
            HeaderEkle(request, headers);
            request.AddParameter("application/json", body, ParameterType.RequestBody);
            return client.Execute(request);
        }

        private static void HeaderEkle(RestRequest request, Dictionary<string, string> headers)
        {
            request.AddHeader("Authorization", AuthHelper.BasicAuth.Base64Encode());
            request.AddHeader("accept", "application/json");
            if (headers != null)
                foreach (KeyValuePair<string, string> header in headers)
                    request.AddHeader(header.Key, header.Value);
        }
    }
}
