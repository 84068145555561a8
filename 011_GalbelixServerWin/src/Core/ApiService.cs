using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Galbelix.Server.Win.Core
{
    /// <summary>
    /// Client of this server's own Web API at BaseUri.
    /// </summary>
    public static class ApiService
    {
        public static string BaseUri { get; set; }

        /// <summary>
        /// GETs api/{controller}/{action} and reads the JSON answer; an error status throws.
        /// </summary>
        public static async Task<T> GetAsync<T>(string controller, string action)
        {
            using (var client = new HttpClient { BaseAddress = new Uri(BaseUri) })
            {
                var response = await client.GetAsync($"api/{controller}/{action}");
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
            }
        }
    }
}
