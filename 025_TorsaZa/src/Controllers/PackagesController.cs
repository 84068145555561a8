/*
 * Wraps the supplier package endpoints: each method builds a URL from the static
 * EntegrasyonBilgileri settings (ApiUrl, SupplierID), a header dictionary and, for writes, a JSON
 * body, then hands them to a fresh ApiService as a GET or PUT and returns the raw response
 * unchecked. No state is kept between calls; the static settings are read at call time, so
 * whatever they hold then goes into every URL and header. Every request carries x-agentname and
 * the configured EMail as x-executor-user, and every PUT also declares a JSON Content-Type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorsaZa.ApiClient;
using Newtonsoft.Json;
using RestSharp;

namespace TorsaZa.Controllers
{
    public class PackagesController
    {
        public IRestResponse GetAllPackage(string StoreID)
        {
            ApiService _apiService = new ApiService();
            // Start of the modification window: a fixed time literal parsed with the current
            // culture; since the resulting DateTime has no kind, DateTimeOffset applies the
            // machine's local offset before converting to Unix milliseconds, so the value depends
            // on the host's culture and time zone.
            long timestampPackageStartDate = new DateTimeOffset(Convert.ToDateTime("07.06.2022 08:00")).ToUnixTimeMilliseconds();
            // Example: SupplierID "S1" and StoreID "42" give
            // {ApiUrl}/S1/packages?storeId=42&packageModificationStartDate= followed by the
            // millisecond value.
            string _requestUrl = $"{Entities.EntegrasyonBilgileri.ApiUrl}/{Entities.EntegrasyonBilgileri.SupplierID}/packages?storeId={StoreID}&packageModificationStartDate={timestampPackageStartDate}";
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("x-agentname", "Example Software");
            header.Add("x-executor-user", Entities.EntegrasyonBilgileri.EMail);

            return _apiService.GetMethod(_requestUrl, header);
        }

        public IRestResponse GetPackage(string PackageID)
        {
            ApiService _apiService = new ApiService();
            // PackageID is placed in the path, so "P1" requests {ApiUrl}/{SupplierID}/packages/P1.
            string _requestUrl = $"{Entities.EntegrasyonBilgileri.ApiUrl}/{Entities.EntegrasyonBilgileri.SupplierID}/packages/{PackageID}";
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("x-agentname", "Example Software");
            header.Add("x-executor-user", Entities.EntegrasyonBilgileri.EMail);
            return _apiService.GetMethod(_requestUrl, header);
        }

        public IRestResponse OrderAccept(string PackageID, string PackageTime)
        {
            ApiService _apiService = new ApiService();
            string _requestUrl = $"{Entities.EntegrasyonBilgileri.ApiUrl}/{Entities.EntegrasyonBilgileri.SupplierID}/packages/picked";
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Content-Type", "application/json");
            header.Add("x-agentname", "Example Software");
            header.Add("x-executor-user", Entities.EntegrasyonBilgileri.EMail);

            // The body is built by string formatting: PackageID is quoted and PackageTime is not,
            // so "P1" and "15" give {"packageId": "P1", "preparationTime": 15}, with the time sent
            // as a JSON number.
            var body = $@"{{
    ""packageId"": ""{PackageID}"",
    ""preparationTime"": {PackageTime}
}}";

            return _apiService.PutMethod(body, _requestUrl, header);
        }

        public IRestResponse OrderPrepared(string PackageID)
        {
            ApiService _apiService = new ApiService();
            string _requestUrl = $"{Entities.EntegrasyonBilgileri.ApiUrl}/{Entities.EntegrasyonBilgileri.SupplierID}/packages/invoiced";
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Content-Type", "application/json");
            header.Add("x-agentname", "Example Software");
            header.Add("x-executor-user", Entities.EntegrasyonBilgileri.EMail);

            var body = $@"{{
    ""packageId"": ""{PackageID}""
}}";

            return _apiService.PutMethod(body, _requestUrl, header);
        }

        public IRestResponse OrderSent(string PackageID)
        {
            ApiService _apiService = new ApiService();
            // Here PackageID appears both in the path and again in the body.
            string _requestUrl = $"{Entities.EntegrasyonBilgileri.ApiUrl}/{Entities.EntegrasyonBilgileri.SupplierID}/packages/{PackageID}/manual-shipped";
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Content-Type", "application/json");
            header.Add("x-agentname", "Example Software");
            header.Add("x-executor-user", Entities.EntegrasyonBilgileri.EMail);

            var body = $@"{{
    ""packageId"": ""{PackageID}""
}}";

            return _apiService.PutMethod(body, _requestUrl, header);
        }

        public IRestResponse OrderDelivered(string PackageID)
        {
            ApiService _apiService = new ApiService();
            // As with manual-shipped, the package id is carried in the path and repeated in the
            // body.
            string _requestUrl = $"{Entities.EntegrasyonBilgileri.ApiUrl}/{Entities.EntegrasyonBilgileri.SupplierID}/packages/{PackageID}/manual-delivered";
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Content-Type", "application/json");
            header.Add("x-agentname", "Example Software");
            header.Add("x-executor-user", Entities.EntegrasyonBilgileri.EMail);

            var body = $@"{{
    ""packageId"": ""{PackageID}""
}}";

            return _apiService.PutMethod(body, _requestUrl, header);
        }

        public IRestResponse OrderCancel(string PackageID, List<string> ItemIDList, string ReasonID)
        {
            ApiService _apiService = new ApiService();
            string _requestUrl = $"{Entities.EntegrasyonBilgileri.ApiUrl}/{Entities.EntegrasyonBilgileri.SupplierID}/packages/unsupplied";
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("Content-Type", "application/json");
            header.Add("x-agentname", "Example Software");
            header.Add("x-executor-user", Entities.EntegrasyonBilgileri.EMail);

            // Unlike the other PUTs, this body is serialized by Json.NET from Body, so string
            // values are escaped and the property names become the JSON keys exactly as written.
            Body _body = new Body();
            _body.packageId = PackageID;
            _body.reasonId = ReasonID;
            // A null ItemIDList throws here, before any request is sent; an empty list is sent as
            // [].
            _body.itemIdList = ItemIDList.ToArray();

            string _strBody = JsonConvert.SerializeObject(_body);

            return _apiService.PutMethod(_strBody, _requestUrl, header);
        }

        /// <summary>
        /// Private carrier whose lowercase property names are the keys of the cancel request's JSON
        /// body.
        /// </summary>
        private class Body
        {
            public string packageId { get; set; }
            public string[] itemIdList { get; set; }
            public string reasonId { get; set; }
        }
    }
}
