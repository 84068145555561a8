/*
 * Sends JSON requests over HTTP and wraps the results for callers. One client is kept per instance
 * and used by PostAsync, after Configure adds an API key header to it. Most other helpers create a
 * new HttpClient for each call, add any given headers, serialize the body with Json.NET and copy
 * status and body text into HttpResponseData. GetHttpAsync and PostHttpAsync record every response
 * and call ErrorMessage for any status other than 200, while the helpers that take an HttpClient
 * leave its setup and lifetime to the caller.
 */
using Serilog.Sinks.Http;
using Microsoft.Extensions.Configuration;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Collections.Generic;
using GalviVan.Entities;
using System.Text;
using System.Net;

namespace GalviVan.Services
{
    public class HttpService : IHttpClient, IDisposable
    {
        /// <summary>
        /// Shared by every PostAsync call on this instance, so headers added by Configure go out
        /// with each request; released in Dispose.
        /// </summary>
        private readonly HttpClient httpClient;
        public HttpService() => httpClient = new HttpClient();


        /// <summary>
        /// Must run before PostAsync for requests to carry the key, which is read from the
        /// configuration entry "apiKey".
        /// </summary>
        public void Configure(IConfiguration configuration) => httpClient.DefaultRequestHeaders.Add("X-Api-Key", configuration["apiKey"]);

        public async Task<HttpResponseMessage> PostAsync(string requestUri, Stream contentStream)
        {
            StreamContent content = new StreamContent(contentStream);
            // Content-Type is set on the content headers because HttpClient refuses it as a
            // request header.
            content.Headers.Add("Content-Type", "application/json");

            return await httpClient.PostAsync(requestUri, content).ConfigureAwait(false);
        }

        public void Dispose()
        {
            httpClient?.Dispose();
        }

        /// <summary>
        /// Only a success status fills StatusCode and JsonData; any other status returns an
        /// HttpResponseData with its fields left at their defaults, and the error body is not read.
        /// </summary>
        public static async Task<HttpResponseData> PostAsync2(string ApiUrl, dynamic BodyData, Dictionary<string, string> headers= null)
        {
            HttpResponseData responseData = new HttpResponseData();
            // A fresh client per call, so the headers given here apply only to this request.
            using (var client = new HttpClient())
            {
                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        // Only request headers belong here; content headers such as Content-Type
                        // make DefaultRequestHeaders.Add throw.
                        client.DefaultRequestHeaders.Add(header.Key, header.Value);
                    }
                }
                var httpContent = new StringContent(JsonConvert.SerializeObject(BodyData), Encoding.UTF8, "application/json");
                var content = new StringContent("", Encoding.UTF8, "application/json");
                var result = await client.PostAsync(ApiUrl, httpContent);
                if (result.IsSuccessStatusCode)
                {
                    var response = result.Content.ReadAsStringAsync().Result;
                    responseData.StatusCode = result.StatusCode;
                    responseData.JsonData = response;
                }
            }
            return responseData;
        }
        /// <summary>
        /// Same pattern as PostAsync2 for GET: a non-success status yields an HttpResponseData with
        /// default fields.
        /// </summary>
        public static async Task<HttpResponseData> GetAsync(string ApiUrl, Dictionary<string, string> headers = null)
        {
            HttpResponseData responseData = new HttpResponseData();
            using (var client = new HttpClient())
            {
                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        client.DefaultRequestHeaders.Add(header.Key, header.Value);
                    }
                }
                var result = await client.GetAsync(ApiUrl);
                if (result.IsSuccessStatusCode)
                {
                    var response = await result.Content.ReadAsStringAsync();
                    responseData.StatusCode = result.StatusCode;
                    responseData.JsonData = response;
                }
            }
            return responseData;
        }

        /// <summary>
        /// Unlike the static helpers, status and body are stored for every response, so callers can
        /// read an error body. For example, a 404 gives StatusCode NotFound, the body text in
        /// JsonData and error fields from ErrorMessage; note that 201 or 204 also count as errors
        /// here because only 200 is treated as success.
        /// </summary>
        public async Task<HttpResponseData> GetHttpAsync(string ApiUrl, Dictionary<string, string> headers = null)
        {
            HttpResponseData responseData = new HttpResponseData();
            using (var client = new HttpClient())
            {
                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        client.DefaultRequestHeaders.Add(header.Key, header.Value);
                    }
                }
                var response = await client.GetAsync(ApiUrl);
                responseData.StatusCode = response.StatusCode;
                responseData.JsonData = await response.Content.ReadAsStringAsync();
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var eror = ErrorMessage(response);
                    responseData.ErorDescription = eror.ErorDescription;
                    responseData.ErorMessage = eror.ErorMessage;
                }
            }
            return responseData;
        }
        /// <summary>
        /// POST counterpart of GetHttpAsync: body serialized to JSON, every status and body
        /// recorded, and anything but 200 passed to ErrorMessage.
        /// </summary>
        public async Task<HttpResponseData> PostHttpAsync(string ApiUrl, dynamic BodyData, Dictionary<string, string> headers = null)
        {
            HttpResponseData responseData = new HttpResponseData();
            using (var client = new HttpClient())
            {
                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        client.DefaultRequestHeaders.Add(header.Key, header.Value);
                    }
                }    
                var httpContent = new StringContent(JsonConvert.SerializeObject(BodyData), Encoding.UTF8, "application/json");
                var response = await client.PostAsync(ApiUrl, httpContent);
                responseData.StatusCode = response.StatusCode;
                responseData.JsonData = await response.Content.ReadAsStringAsync();    
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var eror = ErrorMessage(response);
                    responseData.ErorDescription = eror.ErorDescription;
                    responseData.ErorMessage = eror.ErorMessage;
                }
            }
            return responseData;
        }

        /// <summary>
        /// Picks the message text by the host of the request: one host gets an empty message, one
        /// branch maps the status code to a described TErrorCode, and other hosts leave ErorMessage
        /// unset. ErorDescription joins the request and response text with a comma and newline. Any
        /// exception is swallowed and the partly filled object is returned.
        /// </summary>
        public ErorCodeMessage ErrorMessage(HttpResponseMessage responseMessage)
        {
            ErorCodeMessage eror = new ErorCodeMessage();
            try
            {
                switch (responseMessage.RequestMessage.RequestUri.Host.ToString())
                {
                    case "food-external-api-gateway.development.getirapi.com":
                        eror.ErorMessage = "";
                        break;
                    case "":
                        // The status number is cast directly, e.g. 404 becomes the TErrorCode
                        // member valued 404; if no member has that value, DescriptionAttr finds no
                        // field, throws, and the catch returns before ErorDescription is set.
                        GalviVan.Enum.TErrorCode errorCode = (GalviVan.Enum.TErrorCode)responseMessage.StatusCode;
                        eror.ErorMessage = DescriptionAttr(errorCode);
                        break;
                    default:
                        break;
                }
                eror.ErorDescription = responseMessage.RequestMessage.ToString() + ", \n" + responseMessage.ToString();
                return eror;
            }
            catch
            {

            }

            return eror;
        }
        /// <summary>
        /// Finds the enum field whose name matches the value's ToString and returns its first
        /// Description attribute text, or an empty string when it has none.
        /// </summary>
        private static string DescriptionAttr<T>(T source)
        {
            string desc = string.Empty;
            var memInfo = source.GetType().GetField(source.ToString());
            var attributes = (System.ComponentModel.DescriptionAttribute[])memInfo.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            if (attributes != null && attributes.Length > 0) desc = attributes[0].Description;
            return desc;
        }
        public static async Task<HttpContent> PostJsonContent(HttpClient httpClient, string ApiUrl, dynamic BodyData)
        {
            var httpContent = new StringContent(JsonConvert.SerializeObject(BodyData), Encoding.UTF8, "application/json");

            HttpRequestMessage postRequest = new HttpRequestMessage(HttpMethod.Post, ApiUrl)
            {
                Content = httpContent
            };
            var postResponse =  await httpClient.SendAsync(postRequest);
            // Throws HttpRequestException for a non-success status, so callers only ever receive
            // content from a successful response.
            postResponse.EnsureSuccessStatusCode();
            if (postResponse.IsSuccessStatusCode)
            {
                await postResponse.Content.ReadAsStringAsync();
            }            
            return postResponse.Content;
        }
        /// <summary>
        /// The response is returned without a status check; the caller reads and disposes it.
        /// </summary>
        public async static Task<HttpResponseMessage> PostJsonHttpClient(HttpClient client, string ApiUrl, dynamic BodyData)
        {
            // The caller's client is used as given, with its headers and settings; the caller
            // owns and disposes it.
            {
                var httpContent = new StringContent(JsonConvert.SerializeObject(BodyData), Encoding.UTF8, "application/json");

                return await client.PostAsync(ApiUrl, httpContent);
            }            
        }
        public HttpResponseMessage Get(HttpClient client, string ServiceUrl, string key)
        {
            // Blocks the calling thread until the GET completes; ServiceUrl must be an absolute
            // URL or the Uri constructor throws UriFormatException.
            return client.GetAsync(new Uri(ServiceUrl)).Result;
        }
    }
}
