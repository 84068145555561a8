/*
 * Lists the supplier's restaurants with a GET and changes one restaurant's status with a PUT, each
 * call through a new ApiService and returning the raw response.
 */
using System;
using System.Collections.Generic;

using TorsaZa.ApiClient;

using RestSharp;

namespace TorsaZa.Controllers
{
    public class RestaurantsController
    {
        public IRestResponse GetAllRestaurant()
        {
            ApiService _apiService = new ApiService();
            string _requestUrl = $"{Entities.EntegrasyonBilgileri.ApiUrl}/{Entities.EntegrasyonBilgileri.SupplierID}/restaurants";

            return _apiService.GetMethod(_requestUrl, null);
        }

        public IRestResponse UpdateRestaurantStatus(string Status, string RestaurantID)
        {
            ApiService _apiService = new ApiService();
            string _requestUrl = $"{Entities.EntegrasyonBilgileri.ApiUrl}/{Entities.EntegrasyonBilgileri.SupplierID}/restaurants/{RestaurantID}/status";
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Content-Type", "application/json");
            // Only Content-Type is set, with no agent headers; Status is written quoted, so "S"
            // gives {"status": "S"}.
            var body = $@"{{
  ""status"": ""{Status}""
}}";

            return _apiService.PutMethod(body, _requestUrl, header);
        }

    }
}
