/*
 * Fetches a restaurant's product list with one GET to
 * {ApiUrl}/{SupplierID}/restaurants/{RestaurantID}/products, passing null headers, so no agent
 * headers are supplied here.
 */
using TorsaZa.ApiClient;

using RestSharp;

namespace TorsaZa.Controllers
{
    public class ProductsController
    {
        public IRestResponse GetAllProduct(string RestaurantID)
        {
            ApiService _apiService = new ApiService();
            string _requestUrl = $"{Entities.EntegrasyonBilgileri.ApiUrl}/{Entities.EntegrasyonBilgileri.SupplierID}/restaurants/{RestaurantID}/products";

            return _apiService.GetMethod(_requestUrl, null);
        }
    }
}
