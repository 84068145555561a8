/*
 * Wraps one food-delivery supplier REST API: credentials from TParametreler go into an HTTP Basic
 * header, and each public method builds a URL under the configured base address and the seller id,
 * then sends a GET or PUT. Most calls go through ClientGetAsync or ClientPutAsync. These share one
 * HttpClient made in the constructor, build a fresh logger for each request, log the reply, and
 * turn exceptions into a 503 response, so callers only need to check the status code. Callers then
 * parse the JSON and show a FrmAlert popup for success or failure. A second group of methods
 * builds a throwaway HttpClient for each call, skips logging, and hands back the raw response or a
 * parsed list.
 */
using GalviVan.Core;
using GalviVan.Entities;
using GalviVan.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QRCoder;
using Serilog;
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace GalviVan.Services
{
    public class TrendyolYemek
    {
        /// <summary>
        /// Shared by every call that goes through ClientGetAsync or ClientPutAsync; its default
        /// headers are set once, in the constructor.
        /// </summary>
        private readonly HttpClient client;
        /// <summary>
        /// Replaced on each request by LogConfig and disposed again in the finally block of the
        /// request helpers, so it only holds a live logger while a request is running.
        /// </summary>
        public Serilog.Core.Logger log; 
        
        /// <summary>
        /// Disposes whatever logger is currently held; the null check means this is harmless before
        /// any request has run.
        /// </summary>
        public void LogDisponse()
        {
            log?.Dispose();
        }
        /// <summary>
        /// After this call, the helper methods' GetAsync or PutAsync throws
        /// ObjectDisposedException; the helpers catch it and report 503, so callers see only a
        /// failed request.
        /// </summary>
        public void HttpClientDispose()
        {
            client?.Dispose();
        }
        /// <summary>
        /// The supplier API's base address (".../mealgw/suppliers") is the program's appSettings
        /// key "TrendyolApiUrl"; here it points at this machine. ApiTest reads the same setting.
        /// </summary>
        private readonly string ApiUrl = System.Configuration.ConfigurationManager.AppSettings["TrendyolApiUrl"]; //##Trendyol Yemek##//
        private readonly string Platform = "TRENDYOL YEMEK"; //##Trendyol Yemek##//

        /// <summary>
        /// The Authorization value is computed once here from the current TParametreler key and
        /// secret. Later credential changes reach only the methods that build their own client.
        /// </summary>
        public TrendyolYemek()
        {
            client = new HttpClient();
            client.DefaultRequestHeaders.Add("Authorization", Base64Encode());
            client.DefaultRequestHeaders.Add("accept", "application/json");
            // Header values must be ASCII: an HttpClient on Mono refuses to send any other.
            client.DefaultRequestHeaders.Add("x-agentname", "Contoso Yazilim");
            client.DefaultRequestHeaders.Add("x-executor-user", TParametreler.Mail);
        }
                
        /// <summary>
        /// Builds a new logger each time it is called. If logging is turned off in TParametreler,
        /// the logger has no sinks, so every log call becomes a no-op.
        /// </summary>
        public void LogConfig()
        {
            var _logConfigure = new LoggerConfiguration();
            if (TParametreler.LogAktifEdilsin)
            {
                _logConfigure.WriteTo.Debug();
                // The file name contains the call's day, month and year, giving one file per
                // calendar day. rollOnFileSizeLimit starts a new numbered file when the size cap
                // is reached.
                _logConfigure.WriteTo.File("Logs\\Online Sipariş\\Trendyol Yemek Log " + DateTime.Now.ToString("dd.MM.yyyy") + ".txt", restrictedToMinimumLevel: Serilog.Events.LogEventLevel.Verbose, outputTemplate: "[{Timestamp:dd-MM-yyyy HH:mm:ss}] [{Level:u3}] {Message}{NewLine:1}{Message}{NewLine:1}", rollOnFileSizeLimit: true);
            }
            log = _logConfigure.CreateLogger();
        }

        /// <summary>
        /// Checks credentials that the user has typed but not yet saved: it builds its own Basic
        /// header from the arguments instead of TParametreler. Only HTTP 200 counts as success. A
        /// network failure is not caught, so it comes out of .Result as an exception.
        /// </summary>
        public static bool ApiTest(string SaticiID, string ApiKey, string ApiSecret)
        {
            bool Test = false;
            byte[] byteArray = Encoding.UTF8.GetBytes(ApiKey + ":" + ApiSecret);
            var Key = "Basic " + Convert.ToBase64String(byteArray);
            
            using (var _client = new HttpClient())
            {
                _client.DefaultRequestHeaders.Add("accept", "application/json");
                _client.DefaultRequestHeaders.Add("Authorization", Key);
                HttpResponseMessage response = _client.GetAsync(string.Format("{0}/{1}/restaurants", System.Configuration.ConfigurationManager.AppSettings["TrendyolApiUrl"], SaticiID)).Result;
                if (response.StatusCode == HttpStatusCode.OK)
                    Test = true;
            }
            return Test;
        }

        /// <summary>
        /// Returns an empty list on any non-200 reply, including the 503 that the helper
        /// substitutes for an exception, so an empty result also covers failure.
        /// </summary>
        public System.Collections.Generic.List<RestaurantInfo> RestaurantsInfo()
        {
            System.Collections.Generic.List<RestaurantInfo> Restaurants = new System.Collections.Generic.List<RestaurantInfo>();

            HttpResponseMessage response = ClientGetAsync(string.Format("{0}/{1}/restaurants", ApiUrl, TParametreler.SaticiID), MethodBase.GetCurrentMethod().Name);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The reply is an object whose "restaurants" property holds the array. That array
                // is re-serialized to text and then deserialized into typed entries.
                var _responseContent = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                Restaurants = JsonConvert.DeserializeObject<System.Collections.Generic.List<RestaurantInfo>>(_responseContent["restaurants"].ToString());
                // Tags each entry with the upper-case platform name so that lists merged from
                // several platforms can be told apart.
                for (int i = 0; i < Restaurants.Count; i++)
                    Restaurants[i].platform = "TRENDYOL YEMEK";
            }
            else
                new FrmAlert().AlertShow("Restaurant Bilgisi Alınamadı", Platform, FrmAlert.Type.Error);

            return Restaurants;
        }

        /// <summary>
        /// Sends {"status": Durum} as a JSON body. The popup says open only for exactly "OPEN"; any
        /// other accepted value produces the closed message.
        /// </summary>
        public bool RestaurantStatus(string Durum, string RestaurantID)
        {
            var Parameter = new System.Collections.Generic.Dictionary<string, string> { { "status", Durum } };
            var Content = new StringContent(JsonConvert.SerializeObject(Parameter), Encoding.UTF8, "application/json");
            HttpResponseMessage response = ClientPutAsync(string.Format("{0}/{1}/restaurants/{2}/status", ApiUrl, TParametreler.SaticiID, RestaurantID), Content, MethodBase.GetCurrentMethod().Name);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (Durum == "OPEN")
                    new FrmAlert().AlertShow("Restaurant Açık", Platform, FrmAlert.Type.Success);
                else
                    new FrmAlert().AlertShow("Restaurant Kapalı", Platform, FrmAlert.Type.Info);
            }
            else
                new FrmAlert().AlertShow("Restaurant Güncelleme Hatası", Platform, FrmAlert.Type.Error);

            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Items are left untyped: Newtonsoft turns each object in the "products" array into a
        /// JObject, so callers read fields by name.
        /// </summary>
        public System.Collections.Generic.List<object> ProductListAll(string RestaurantID)
        {
            System.Collections.Generic.List<object> products = new System.Collections.Generic.List<object>();

            HttpResponseMessage response = ClientGetAsync(string.Format("{0}/{1}/restaurants/{2}/products", ApiUrl, TParametreler.SaticiID, RestaurantID), MethodBase.GetCurrentMethod().Name);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var _responseContent = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                products = JsonConvert.DeserializeObject<System.Collections.Generic.List<object>>(_responseContent["products"].ToString());
            }
            else
                new FrmAlert().AlertShow("Ürüm Liste Hatası", Platform, FrmAlert.Type.Error);

            return products;
        }

        public System.Collections.Generic.List<OrderInformation> OrderListAll()
        {
            System.Collections.Generic.List<OrderInformation> packages = new System.Collections.Generic.List<OrderInformation>();

            // ToShortDateString followed by Convert.ToDateTime drops the time of day, giving local
            // midnight today. At 14:30 the filter start is therefore 52,200,000 ms (14.5 hours)
            // earlier, so only packages changed since midnight are listed.
            var Date = new DateTimeOffset(Convert.ToDateTime(DateTime.Now.ToShortDateString())).ToUnixTimeMilliseconds();
            HttpResponseMessage response = ClientGetAsync(string.Format("{0}/{1}/packages?packageModificationStartDate={2}", ApiUrl, TParametreler.SaticiID, Date.ToString()), MethodBase.GetCurrentMethod().Name);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var _responseContent = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                // The list endpoint wraps its packages in a "content" property. Each package is
                // converted into the program's OrderInformation through a new Order object.
                var t = JsonConvert.DeserializeObject<System.Collections.Generic.List<TOrderInformation>>(_responseContent["content"].ToString());
                foreach (var item in t)
                {
                    Order _TOrder = new Order();
                    var _OrderInformation = _TOrder.TNewOrderInformation(item);
                    packages.Add(_OrderInformation);
                }
            }
            else
                new FrmAlert().AlertShow("Sipariş Liste Hatası", Platform, FrmAlert.Type.Error);

            return packages;
        }

        /// <summary>
        /// Unlike the list call, the single-package reply is the package object itself, with no
        /// wrapper. On failure an empty OrderInformation is returned, never null.
        /// </summary>
        public OrderInformation Order(string PackageID)
        {
            OrderInformation _package = new OrderInformation();

            HttpResponseMessage response = ClientGetAsync(string.Format("{0}/{1}/packages/{2}", ApiUrl, TParametreler.SaticiID, PackageID), MethodBase.GetCurrentMethod().Name);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var _responseContent = response.Content.ReadAsStringAsync().Result;
                var OrderInformation = JsonConvert.DeserializeObject<TOrderInformation>(_responseContent);
                Order TOrder = new Order();
                _package = TOrder.TNewOrderInformation(OrderInformation);
            }
            else
                new FrmAlert().AlertShow("Sipariş Hatası", Platform, FrmAlert.Type.Error);

            return _package;
        }

        /// <summary>
        /// Sends the package id and preparation time to the "picked" path. Every BodyData property
        /// left unset is still serialized as JSON null.
        /// </summary>
        public bool OrderAccept(string PackageID, string PackageTime)
        {
            BodyData _Data = new BodyData();
            _Data.packageId = PackageID;
            _Data.preparationTime = PackageTime;
            var Content = new StringContent(JsonConvert.SerializeObject(_Data), Encoding.UTF8, "application/json");

            HttpResponseMessage response = ClientPutAsync(string.Format("{0}/{1}/packages/picked", ApiUrl, TParametreler.SaticiID), Content, MethodBase.GetCurrentMethod().Name);

            if (response.StatusCode == HttpStatusCode.OK)
                new FrmAlert().AlertShow("İşlem Başarılı", Platform, FrmAlert.Type.Success);
            else
                new FrmAlert().AlertShow("İşlem Başarısız", Platform, FrmAlert.Type.Error);

            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Only packageId is set, so with Newtonsoft's default null handling the body becomes
        /// {"packageId":"…","itemIdList":null,"reasonId":null,"preparationTime":null}.
        /// </summary>
        public bool OrderPrepared(string PackageID)
        {
            BodyData _Data = new BodyData();
            _Data.packageId = PackageID;
            var Content = new StringContent(JsonConvert.SerializeObject(_Data), Encoding.UTF8, "application/json");

            HttpResponseMessage response = ClientPutAsync(string.Format("{0}/{1}/packages/invoiced", ApiUrl, TParametreler.SaticiID), Content, MethodBase.GetCurrentMethod().Name);

            if (response.StatusCode == HttpStatusCode.OK)
                new FrmAlert().AlertShow("İşlem Başarılı", Platform, FrmAlert.Type.Success);
            else
                new FrmAlert().AlertShow("İşlem Başarısız", Platform, FrmAlert.Type.Error);

            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// The package id appears both in the URL path and in the body.
        /// </summary>
        public bool OrderSent(string PackageID)
        {
            BodyData _Data = new BodyData();
            _Data.packageId = PackageID;
            var Content = new StringContent(JsonConvert.SerializeObject(_Data), Encoding.UTF8, "application/json");

            HttpResponseMessage response = ClientPutAsync(string.Format("{0}/{1}/packages/{2}/manual-shipped", ApiUrl, TParametreler.SaticiID, PackageID), Content, MethodBase.GetCurrentMethod().Name);

            if (response.StatusCode == HttpStatusCode.OK)
                new FrmAlert().AlertShow("İşlem Başarılı", Platform, FrmAlert.Type.Success);
            else
                new FrmAlert().AlertShow("İşlem Başarısız", Platform, FrmAlert.Type.Error);

            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Same shape as OrderSent, but uses the manual-delivered path.
        /// </summary>
        public bool OrderDelivered(string PackageID)
        {
            BodyData _Data = new BodyData();
            _Data.packageId = PackageID;
            var Content = new StringContent(JsonConvert.SerializeObject(_Data), Encoding.UTF8, "application/json");

            HttpResponseMessage response = ClientPutAsync(string.Format("{0}/{1}/packages/{2}/manual-delivered", ApiUrl, TParametreler.SaticiID, PackageID), Content, MethodBase.GetCurrentMethod().Name);

            if (response.StatusCode == HttpStatusCode.OK)
                new FrmAlert().AlertShow("İşlem Başarılı", Platform, FrmAlert.Type.Success);
            else
                new FrmAlert().AlertShow("İşlem Başarısız", Platform, FrmAlert.Type.Error);

            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// ItemIDList must not be null, because ToArray is called on it directly. The item ids and
        /// reason id go in the body alongside the package id.
        /// </summary>
        public bool OrderCancel(string PackageID, System.Collections.Generic.List<string> ItemIDList, string ReasonID)
        {
            BodyData _Data = new BodyData();
            _Data.packageId = PackageID;
            _Data.reasonId = ReasonID;
            _Data.itemIdList = ItemIDList.ToArray();
            var Content = new StringContent(JsonConvert.SerializeObject(_Data), Encoding.UTF8, "application/json");

            HttpResponseMessage response = ClientPutAsync(string.Format("{0}/{1}/packages/unsupplied", ApiUrl, TParametreler.SaticiID), Content, MethodBase.GetCurrentMethod().Name);

            if (response.StatusCode == HttpStatusCode.OK)
                new FrmAlert().AlertShow("İşlem Başarılı", Platform, FrmAlert.Type.Success);
            else
                new FrmAlert().AlertShow("İşlem Başarısız", Platform, FrmAlert.Type.Error);

            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// The parameter ApiUrl hides the field of the same name, so the full URL passed in is used
        /// as given. The body is read once here only for logging; HttpClient buffers it, so callers
        /// can read it again.
        /// </summary>
        private HttpResponseMessage ClientGetAsync(string ApiUrl, string Method)
        {
            HttpResponseMessage response = new HttpResponseMessage();
            try
            {
                // The logger must exist before the try body logs anything, and it is disposed in
                // finally, so every request opens and closes its own log file handle.
                LogConfig();
                response = client.GetAsync(ApiUrl).Result;
                string response_msg = response.Content.ReadAsStringAsync().Result;
                // ToString() here is the object's own ToString, which by default gives the type
                // name and fills the module slot of the log line.
                if (response.StatusCode == HttpStatusCode.OK)
                    log.Information("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", ToString(), Method, response, response_msg);
                else
                    log.Error("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", ToString(), Method, response, response_msg);
            } 
            catch (Exception ex)
            {
                // A synthetic 503 stands in for any exception (timeout, DNS, disposed client).
                // Callers never see the exception, only a non-200 status.
                response = new HttpResponseMessage(HttpStatusCode.ServiceUnavailable);
                log.Error("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", ToString(), Method, ex.Message, ex.ToString());
            }
            finally
            {
                log.Dispose();
            }
            return response;
        }

        /// <summary>
        /// Same flow as ClientGetAsync but sends Content with PUT; the caller creates the
        /// StringContent for each request.
        /// </summary>
        private HttpResponseMessage ClientPutAsync(string ApiUrl, StringContent Content, string Method)
        {
            HttpResponseMessage response = new HttpResponseMessage();
            try
            {
                LogConfig();
                response = client.PutAsync(ApiUrl, Content).Result;
                string response_msg = response.Content.ReadAsStringAsync().Result;
                if (response.StatusCode == HttpStatusCode.OK)
                    log.Information("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", ToString(), Method, response, response_msg);
                else
                    log.Error("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", ToString(), Method, response, response_msg);
            } 
            catch (Exception ex)
            {
                response = new HttpResponseMessage(HttpStatusCode.ServiceUnavailable);
                log.Error("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", ToString(), Method, ex.Message, ex.ToString());
            }
            finally
            {
                log.Dispose();
            }
            return response;
        }

        /// <summary>
        /// Builds a header dictionary but sends nothing and always returns an empty list.
        /// </summary>
        public System.Collections.Generic.List<RestaurantInfo> RestaurantsInfoAsync()
        {
            System.Collections.Generic.List<RestaurantInfo> Restaurants = new System.Collections.Generic.List<RestaurantInfo>();
            System.Collections.Generic.Dictionary<string, string> Header = new System.Collections.Generic.Dictionary<string, string>();
            Header.Add("Authorization", Base64Encode());
            Header.Add("accept", "application/json");

            return Restaurants;
        }

        /// <summary>
        /// Bypasses the logging helpers and uses a client with only the Authorization header,
        /// timing the whole exchange.
        /// </summary>
        public System.Collections.Generic.List<RestaurantInfo> GetRestaurants()
        {
            var stopWatch = new System.Diagnostics.Stopwatch();
            stopWatch.Start();
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", Base64Encode());
                HttpResponseMessage response = client.GetAsync(string.Format("{0}/{1}/restaurants", ApiUrl, TParametreler.SaticiID)).Result;
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    new FrmAlert().AlertShow("Restaurant Bilgisi Alınamadı", Platform, FrmAlert.Type.Error);
                    // Returns early with an empty list on any non-200 reply. Network exceptions
                    // are not caught here.
                    return new System.Collections.Generic.List<RestaurantInfo>();
                }
                var _responseContent = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                var Restaurants = JsonConvert.DeserializeObject<System.Collections.Generic.List<RestaurantInfo>>(_responseContent["restaurants"].ToString());
                for (int i = 0; i < Restaurants.Count; i++)
                {
                    Restaurants[i].platform = "Trendyol Yemek";
                }
                stopWatch.Stop();
                // Shows the Seconds and Milliseconds components of the elapsed time, not totals:
                // 1.25 s shows as 1 second and 250 milliseconds.
                MessageBox.Show("Trendyol Yemek Bağlantı süresi: " + stopWatch.Elapsed.Seconds + " saniye  | " + stopWatch.Elapsed.Milliseconds + " milisaniye");
                return Restaurants;
            }
        }

        /// <summary>
        /// Builds content that is never sent, and always returns null.
        /// </summary>
        public HttpResponseMessage UpdateRestaurantStatus(string Status, string SupplierID, string RestaurantID)
        {
            var data = new System.Collections.Generic.Dictionary<string, string> { { "status", Status } };
            var content = new StringContent(new FormUrlEncodedContent(data).ToString(), Encoding.UTF8, "application/json");
            return null;
        }

        /// <summary>
        /// Returning inside using disposes the client, but the response content is already buffered
        /// by the time .Result completes, so the caller can still read it. The caller owns the
        /// returned response.
        /// </summary>
        public HttpResponseMessage GetAllProduct(string RestaurantID)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", Base64Encode());
                return client.GetAsync(string.Format("{0}/{1}/restaurants/{2}/products", ApiUrl, TParametreler.SaticiID, RestaurantID)).Result;
            }
        }

        /// <summary>
        /// Same date filter as OrderListAll (local midnight today in Unix ms), narrowed to one
        /// store and to the four listed package statuses.
        /// </summary>
        public HttpResponseMessage GetAllPackage(string StoreID)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", Base64Encode());
                // Header values must be ASCII: an HttpClient on Mono refuses to send any other.
            client.DefaultRequestHeaders.Add("x-agentname", "Contoso Yazilim");
                client.DefaultRequestHeaders.Add("x-executor-user", TParametreler.Mail);

                var Date = new DateTimeOffset(Convert.ToDateTime(DateTime.Now.ToShortDateString())).ToUnixTimeMilliseconds();
                return client.GetAsync(string.Format("{0}/{1}/packages?storeId={2}&packageModificationStartDate={3}&packageStatuses=Created,Picking,Invoiced,Shipped", ApiUrl, TParametreler.SaticiID, StoreID, Date.ToString())).Result;
            }
        }
        
        /// <summary>
        /// Raw counterpart of Order: the caller gets the unparsed response and must check the
        /// status itself.
        /// </summary>
        public HttpResponseMessage GetPackage(string PackageID)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", Base64Encode());
                // Header values must be ASCII: an HttpClient on Mono refuses to send any other.
            client.DefaultRequestHeaders.Add("x-agentname", "Contoso Yazilim");
                client.DefaultRequestHeaders.Add("x-executor-user", TParametreler.Mail);
                return client.GetAsync(string.Format("{0}/{1}/packages/{2}", ApiUrl, TParametreler.SaticiID, PackageID)).Result;
            }
        }

        /// <summary>
        /// Maps the HTTP status code onto TErrorCode and takes its Description text. If the lookup
        /// throws, for example when the code has no named member, the catch returns the object with
        /// whatever was filled so far.
        /// </summary>
        public ErorCodeMessage ErrorMessage(HttpResponseMessage responseMessage)
        {
            ErorCodeMessage _ErorCodeMessage = new ErorCodeMessage();
            try
            {
                TErrorCode _ErrorCode = (TErrorCode)responseMessage.StatusCode;
                _ErorCodeMessage.ErorMessage = DescriptionAttr<TErrorCode>(_ErrorCode);
                // Joins the request and response text, so the method needs a response that still
                // carries its RequestMessage. If RequestMessage is null, the catch keeps the
                // already set message and leaves the description empty.
                _ErorCodeMessage.ErorDescription = responseMessage.RequestMessage.ToString() + ", \n" + responseMessage.ToString();
                return _ErorCodeMessage;
            }
            catch
            {
                return _ErorCodeMessage;
            }
        }

        /// <summary>
        /// Looks up the enum field whose name equals the value's ToString and returns its first
        /// DescriptionAttribute. It returns an empty string when that field has no attribute.
        /// </summary>
        private static string DescriptionAttr<T>(T source)
        {
            string result = string.Empty;
            var fi = source.GetType().GetField(source.ToString());
            var attributes = (DescriptionAttribute[])
                fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes != null && attributes.Length > 0) result = attributes[0].Description;
            return result;
        }

        /// <summary>
        /// Standard Basic auth: "key:secret" encoded as UTF-8 and then Base64. For key "a" and
        /// secret "b" the header value is "Basic YTpi". It reads TParametreler each time it is
        /// called.
        /// </summary>
        public string Base64Encode()
        {
            byte[] byteArray = Encoding.UTF8.GetBytes(TParametreler.ApiKey + ":" + TParametreler.ApiSecret);
            return "Basic " + Convert.ToBase64String(byteArray);
        }

        /// <summary>
        /// One request-body shape serves all package PUTs; each caller fills only the properties
        /// its endpoint needs. The lower-case property names become the JSON field names unchanged.
        /// </summary>
        private class BodyData
        {
            public string packageId { get; set; }
            public string[] itemIdList { get; set; }
            public string reasonId { get; set; }
            public string preparationTime { get; set; }
        }
    }
}
