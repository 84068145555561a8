/*
 * Wraps the Getir Yemek restaurant REST API for the desktop program. Login posts the keys from
 * GParametreler and stores the returned token in the default headers of one shared HttpClient.
 * Each instance API method builds its URL from ApiUrl and sends the request through
 * ClientGetAsync, ClientPostAsync or ClientPutAsync. Those wrappers build a fresh logger, block on
 * the call, log the outcome, call Login again when the reply reports TokenExpiredError, and return
 * the response. The public methods then check for status 200, deserialize the body or map orders
 * through Order.GNewOrderInformation, and show a FrmAlert popup. The async methods in the isolated
 * region keep their token in GAuth instead of the shared client.
 */
using DevExpress.XtraBars.Alerter;
using GalviVan.Core;
using GalviVan.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using Serilog.Core;
using MineTra;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using static System.Collections.Specialized.BitVector32;

namespace GalviVan.Services
{
    /// <summary>
    /// Each instance owns its own HttpClient and token header, so creating a second instance
    /// performs its own login when the keys are set.
    /// </summary>
    public class GetirYemek
    {
        #region VARIABLES
        /// <summary>
        /// Login clears this client's default headers and refills them with accept and token, so
        /// every later wrapped request carries the current token.
        /// </summary>
        private readonly HttpClient client;
        /// <summary>
        /// LogConfig replaces this field at the start of every wrapped request, and the wrapper's
        /// finally block disposes it, so a logger is only live for the length of one call.
        /// </summary>
        public Logger log;
        /// <summary>
        /// The API's base address is the program's appSettings key "GetirApiUrl"; here it points
        /// at this machine.
        /// </summary>
        private readonly string ApiUrl = System.Configuration.ConfigurationManager.AppSettings["GetirApiUrl"];
        /// <summary>
        /// Used as the caption of every alert popup this class shows.
        /// </summary>
        private readonly string Platform = "GETİR YEMEK";

        #endregion

        #region CONTRUCTOR-DISPOSE
        /// <summary>
        /// Login runs only when both keys are non-empty. Otherwise the client starts with no token
        /// header until Login is called explicitly.
        /// </summary>
        public GetirYemek()
        {
            client = new HttpClient();
            if (GParametreler.ApiSecretKey != "" && GParametreler.RestaurantSecretKey != "") Login();
        }
        public void LogDisponse()
        {
            // The null-conditional call makes this harmless before LogConfig has ever run.
            log?.Dispose();
        }
        public void HttpClientDispose()
        {
            // After this, requests through the wrappers throw ObjectDisposedException. The catch
            // blocks log that exception and return the 503 placeholder response.
            client?.Dispose();
        }
        /// <summary>
        /// Builds a new logger on every call. When logging is disabled, the logger has no sinks, so
        /// log calls are discarded but the field is never null for the wrappers.
        /// </summary>
        public void LogConfig()
        {
            var _log = new LoggerConfiguration();
            if (GParametreler.LogAktifEdilsin)
            {
                _log.WriteTo.Debug();
                // The current date is part of the file name, so each day writes to its own file. A
                // single file is capped at 1024*1024*1024 bytes (1 GiB), and up to 20 files are
                // retained.
                _log.WriteTo.File($@"Logs\Online Sipariş\Getir Yemek Log {DateTime.Now.ToString("dd.MM.yyyy")}.txt", outputTemplate: "[{Timestamp:dd-MM-yyyy HH:mm:ss}] [{Level:u3}] {Message}{NewLine:1}{Message}{NewLine:1}", fileSizeLimitBytes: 1024 * 1024 * 1024, retainedFileCountLimit: 20);
            }
            log = _log.CreateLogger();
        }
        #endregion

        #region API MODULE
        /// <summary>
        /// Checks a pair of keys without touching any instance. It uses a temporary client, returns
        /// true only when auth/login answers 200, and discards the token. Nothing is logged or
        /// shown, and an exception from the request propagates to the caller.
        /// </summary>
        public static bool ApiTest(string ApiSecretKey, string RestaurantSecretKey)
        {
            bool sonuc = false;
            BodyData body = new BodyData();
            body.appSecretKey = ApiSecretKey;
            body.restaurantSecretKey = RestaurantSecretKey;
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            using (var client = new HttpClient())
            {
                // A static method cannot read the instance field ApiUrl, so the address is read
                // from the same setting.
                var response = client.PostAsync(string.Format("{0}/auth/login", System.Configuration.ConfigurationManager.AppSettings["GetirApiUrl"]), content).Result;
                if (response.StatusCode == HttpStatusCode.OK)
                    sonuc = true;
            }
            return sonuc;
        }
        /// <summary>
        /// Refreshes the shared client's token. Besides explicit calls, it is invoked by the
        /// constructor and by every wrapper that sees TokenExpiredError. On a non-200 reply the
        /// headers are left as they were, so any earlier token stays in place.
        /// </summary>
        public void Login()
        {
            BodyData body = new BodyData();
            body.appSecretKey = GParametreler.ApiSecretKey;
            body.restaurantSecretKey = GParametreler.RestaurantSecretKey;

            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            // Passing the method name lets ClientPostAsync recognise the login call and write
            // "***" instead of the token-bearing body to the log.
            var response = ClientPostAsync(string.Format("{0}/auth/login", ApiUrl), content, MethodInfo.GetCurrentMethod().Name);
            var ErrorResult = response.Content.ReadAsStringAsync().Result;
            if (response.StatusCode == HttpStatusCode.OK)
            {
                dynamic dynamicObject = JsonConvert.DeserializeObject<dynamic>(ErrorResult);
                // Clearing first keeps repeated logins from adding a second token value next to
                // the old one, because Add appends rather than replaces.
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Add("accept", "application/json");
                client.DefaultRequestHeaders.Add("token", dynamicObject.token.ToString());
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("Restaurant Oturum Hatası", Platform, FrmAlert.Type.Error);
            }
        }
        /// <summary>
        /// On failure it returns an empty RestaurantInfo rather than null, and platform is set only
        /// when the reply was 200.
        /// </summary>
        public RestaurantInfo RestaurantsInfo()
        {
            RestaurantInfo restaurant = new RestaurantInfo();
            var response = ClientGetAsync(string.Format("{0}/restaurants", ApiUrl), MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                restaurant = JsonConvert.DeserializeObject<RestaurantInfo>(result);
                restaurant.platform = "GETİR YEMEK";
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("Restaurant Bilgi Hatası", Platform, FrmAlert.Type.Error);
            }
            return restaurant;
        }
        /// <summary>
        /// Sends a POST with no body to either the courier enable or the disable path. The popup
        /// wording follows the requested state, and the return value is true only for status 200.
        /// </summary>
        public bool KuryeStatus(bool Durum)
        {
            string StatusName;
            if (Durum) StatusName = "restaurants/courier/enable";
            else StatusName = "restaurants/courier/disable";
            var response = ClientPostAsync(string.Format("{0}/{1}", ApiUrl, StatusName), null, MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (Durum)
                {
                    FrmAlert frmALert = new FrmAlert();
                    frmALert.AlertShow("Kurye Açık", Platform, FrmAlert.Type.Success);
                }
                else
                {
                    FrmAlert frmALert = new FrmAlert();
                    frmALert.AlertShow("Kurye Kapalı", Platform, FrmAlert.Type.Info);
                }
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("Kurye Güncelleme Hatası", Platform, FrmAlert.Type.Error);
            }
            return response.StatusCode == HttpStatusCode.OK ? true : false;
        }
        /// <summary>
        /// Same pattern as KuryeStatus, but the open and close paths are sent as PUT, which makes
        /// this the only user of ClientPutAsync.
        /// </summary>
        public bool RestaurantStatus(bool Durum)
        {
            string StatusName;
            if (Durum) StatusName = "restaurants/status/open";
            else StatusName = "restaurants/status/close";
            var response = ClientPutAsync(string.Format("{0}/{1}", ApiUrl, StatusName), null, MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (Durum)
                {
                    FrmAlert frmALert = new FrmAlert();
                    frmALert.AlertShow("Restaurant Açık", Platform, FrmAlert.Type.Success);
                }
                else
                {
                    FrmAlert frmALert = new FrmAlert();
                    frmALert.AlertShow("Restaurant Kapalı", Platform, FrmAlert.Type.Info);
                }
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("Restaurant Güncelleme Hatası", Platform, FrmAlert.Type.Error);
            }
            return response.StatusCode == HttpStatusCode.OK ? true : false;
        }
        /// <summary>
        /// The reply is an object whose productCategories member is read as a list of dynamic
        /// category objects. A failed call yields an empty list.
        /// </summary>
        public List<dynamic> ProductListAll()
        {
            List<dynamic> myObject = new List<dynamic>();
            var response = ClientGetAsync(string.Format("{0}/restaurants/menu", ApiUrl), MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                JObject obj = JObject.Parse(result);
                myObject = JsonConvert.DeserializeObject<List<dynamic>>(obj["productCategories"].ToString());
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("Ürün Liste Hatası", Platform, FrmAlert.Type.Error);
            }
            return myObject;
        }
        /// <summary>
        /// The reply body is a top-level JSON array. Each element is mapped to OrderInformation by
        /// a new Order instance, and a failed call yields an empty list.
        /// </summary>
        public List<OrderInformation> OrderActiveListAll()
        {
            List<OrderInformation> myObject = new List<OrderInformation>();
            var response = ClientPostAsync(string.Format("{0}/food-orders/active", ApiUrl), null, MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                List<GOrderInformation> GorderInfos = JsonConvert.DeserializeObject<List<GOrderInformation>>(result);
                foreach (var item in GorderInfos)
                {
                    Order _order = new Order();
                    OrderInformation _info = _order.GNewOrderInformation(item);
                    myObject.Add(_info);
                }
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("Sipariş Liste Hatası", Platform, FrmAlert.Type.Error);
            }
            return myObject;
        }
        /// <summary>
        /// Same mapping as OrderActiveListAll, but it posts to the periodic unapproved-orders path,
        /// so it returns the orders still waiting to be approved.
        /// </summary>
        public List<OrderInformation> OrderListAll()
        {
            List<OrderInformation> myObject = new List<OrderInformation>();
            var response = ClientPostAsync(string.Format("{0}/food-orders/periodic/unapproved", ApiUrl), null, MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                List<GOrderInformation> GorderInfos = JsonConvert.DeserializeObject<List<GOrderInformation>>(result);
                foreach (var item in GorderInfos)
                {
                    Order _order = new Order();
                    OrderInformation _info = _order.GNewOrderInformation(item);
                    myObject.Add(_info);
                }
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("Sipariş Liste Hatası", Platform, FrmAlert.Type.Error);
            }
            return myObject;
        }
        /// <summary>
        /// Fetches a single order by id. On failure the caller gets a blank OrderInformation rather
        /// than null.
        /// </summary>
        public OrderInformation Order(string FoodOrderID)
        {
            OrderInformation myObject = new OrderInformation();
            var response = ClientGetAsync(string.Format("{0}/food-orders/{1}", ApiUrl, FoodOrderID), MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                GOrderInformation order = JsonConvert.DeserializeObject<GOrderInformation>(result.ToString());
                Order _order = new Order();
                myObject = _order.GNewOrderInformation(order);
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("Sipariş Hatası", Platform, FrmAlert.Type.Error);
            }
            return myObject;
        }
        /// <summary>
        /// Posts to the order's verify path. This and the next three methods differ only in the
        /// final path segment (verify, prepare, deliver, handover), each returns true only for
        /// status 200, and each shows a success or failure popup.
        /// </summary>
        public bool OrderAccept(string OrderID)
        {
            var response = ClientPostAsync(string.Format("{0}/food-orders/{1}/verify", ApiUrl, OrderID), null, MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                FrmAlert frmALert = new FrmAlert();
                frmALert.AlertShow("İşlem Başarılı", Platform, FrmAlert.Type.Success);
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("İşlem Başarısız", Platform, FrmAlert.Type.Error);
            }
            return response.StatusCode == HttpStatusCode.OK ? true : false;
        }
        public bool OrderSent(string OrderID)
        {
            var response = ClientPostAsync(string.Format("{0}/food-orders/{1}/prepare", ApiUrl, OrderID), null, MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                FrmAlert frmALert = new FrmAlert();
                frmALert.AlertShow("İşlem Başarılı", Platform, FrmAlert.Type.Success);
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("İşlem Başarısız", Platform, FrmAlert.Type.Error);
            }
            return response.StatusCode == HttpStatusCode.OK ? true : false;
        }
        public bool OrderDelivered(string OrderID)
        {
            var response = ClientPostAsync(string.Format("{0}/food-orders/{1}/deliver", ApiUrl, OrderID), null, MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                FrmAlert frmALert = new FrmAlert();
                frmALert.AlertShow("İşlem Başarılı", Platform, FrmAlert.Type.Success);
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("İşlem Başarısız", Platform, FrmAlert.Type.Error);
            }
            return response.StatusCode == HttpStatusCode.OK ? true : false;
        }
        public bool OrderHandovered(string OrderID)
        {
            var response = ClientPostAsync(string.Format("{0}/food-orders/{1}/handover", ApiUrl, OrderID), null, MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                FrmAlert frmALert = new FrmAlert();
                frmALert.AlertShow("İşlem Başarılı", Platform, FrmAlert.Type.Success);
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("İşlem Başarısız", Platform, FrmAlert.Type.Error);
            }
            return response.StatusCode == HttpStatusCode.OK ? true : false;
        }
        /// <summary>
        /// Sends a JSON body of the form {"cancelReasonId": ..., "cancelNote": ...}. CancelOptions
        /// reads the list of cancel options for the same order path.
        /// </summary>
        public bool OrderCancel(string OrderID, string cancelReasonId, string cancelNote)
        {
            var data = new Dictionary<string, string>()
            {
                { "cancelReasonId", cancelReasonId },
                { "cancelNote", cancelNote }
            };
            var content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
            var response = ClientPostAsync(string.Format("{0}/food-orders/{1}/cancel", ApiUrl, OrderID), content, MethodInfo.GetCurrentMethod().Name);
            var ErrorResult = response.Content.ReadAsStringAsync().Result;
            if (response.StatusCode == HttpStatusCode.OK)
            {
                FrmAlert frmALert = new FrmAlert();
                frmALert.AlertShow("İşlem Başarılı", Platform, FrmAlert.Type.Success);
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("İşlem Başarısız", Platform, FrmAlert.Type.Error);
            }
            return response.StatusCode == HttpStatusCode.OK ? true : false;
        }
        /// <summary>
        /// The reply is a top-level JSON array of dynamic cancel options. A failed call yields an
        /// empty list.
        /// </summary>
        public List<dynamic> CancelOptions(string OrderID)
        {
            List<dynamic> myObject = new List<dynamic>();
            var response = ClientGetAsync(string.Format("{0}/food-orders/{1}/cancel-options", ApiUrl, OrderID), MethodInfo.GetCurrentMethod().Name);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsStringAsync().Result;
                myObject = JsonConvert.DeserializeObject<List<dynamic>>(result);
            }
            else
            {
                FrmAlert frmAlert = new FrmAlert();
                frmAlert.AlertShow("İptal Liste Hatası", Platform, FrmAlert.Type.Error);
            }
            return myObject;
        }
        #endregion

        #region CORE MODULE
        #region HTTPCLIENT - LOG
        /// <summary>
        /// The parameter named ApiUrl hides the field and holds the full request URL. Method is
        /// only used as a label in the log lines.
        /// </summary>
        private HttpResponseMessage ClientGetAsync(string ApiUrl, string Method)
        {
            // This placeholder 503 response with an empty body is returned when the request
            // throws, so callers can always read Content and test StatusCode without a null check.
            HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.ServiceUnavailable) { Content = new StringContent("") };
            try
            {
                LogConfig();
                response = client.GetAsync(ApiUrl).Result;
                var result = response.Content.ReadAsStringAsync().Result;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The log lines name the module with this.ToString(), which gives the type's
                    // full name because this class does not override it.
                    log.Information("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", this.ToString(), Method, response, result);
                }
                else
                {
                    // An empty or non-JSON error body makes this parse or the error access throw.
                    // The catch then logs it, and response already holds the real reply.
                    dynamic dynamicObject = JsonConvert.DeserializeObject<dynamic>(result);
                    // Login only updates the token header for later calls. The current request is
                    // not sent again, so the caller still receives this non-200 response and shows
                    // its error popup.
                    if (dynamicObject.error == "TokenExpiredError")
                        Login();
                    else
                        log.Error("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", this.ToString(), Method, response, result);
                }
            }
            catch (Exception ex)
            {
                log.Error("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", this.ToString(), Method, ex.Message, ex.ToString());
            }
            finally
            {
                // Runs after both success and exception, closing the file sink that LogConfig
                // opened for this call.
                log.Dispose();
            }
            return response;
        }
        /// <summary>
        /// Same flow as ClientGetAsync but for POST; Content may be null for the bodiless action
        /// endpoints.
        /// </summary>
        private HttpResponseMessage ClientPostAsync(string ApiUrl, StringContent Content, string Method)
        {
            HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.ServiceUnavailable) { Content = new StringContent("") };
            try
            {
                LogConfig();
                response = client.PostAsync(ApiUrl, Content).Result;
                var result = response.Content.ReadAsStringAsync().Result;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // A successful login body carries the token, so it is replaced by "***" when
                    // Method equals the name Login passes. Error bodies are logged in full.
                    log.Information("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", this.ToString(), Method, response, Method == nameof(Login) ? "***" : result);
                }
                else
                {
                    dynamic dynamicObject = JsonConvert.DeserializeObject<dynamic>(result);
                    if (dynamicObject.error == "TokenExpiredError")
                        Login();
                    else
                        log.Error("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", this.ToString(), Method, response, result);
                }
            }
            catch (Exception ex)
            {
                log.Error("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", this.ToString(), Method, ex.Message, ex.ToString());
            }
            finally
            {
                log.Dispose();
            }
            return response;
        }
        /// <summary>
        /// Same flow as ClientGetAsync, using PUT.
        /// </summary>
        private HttpResponseMessage ClientPutAsync(string ApiUrl, StringContent Content, string Method)
        {
            HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.ServiceUnavailable) { Content = new StringContent("") };
            try
            {
                LogConfig();
                response = client.PutAsync(ApiUrl, Content).Result;
                var result = response.Content.ReadAsStringAsync().Result;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    log.Information("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", this.ToString(), Method, response, result);
                }
                else
                {
                    dynamic dynamicObject = JsonConvert.DeserializeObject<dynamic>(result);
                    if (dynamicObject.error == "TokenExpiredError")
                        Login();
                    else
                        log.Error("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", this.ToString(), Method, response, result);
                }
            }
            catch (Exception ex)
            {
                log.Error("#Modul: [{0}],  #Method: [{1}],\n**SONUÇ : {2}, {3}", this.ToString(), Method, ex.Message, ex.ToString());
            }
            finally
            {
                log.Dispose();
            }
            return response;
        }
        #endregion
        #endregion

        #region ISOLE KODLAR
        /// <summary>
        /// Logs in with a throwaway client and stores restaurantId and token in GAuth rather than
        /// in the shared client's headers. A non-200 reply is ignored silently.
        /// </summary>
        public async Task Loginn()
        {
            BodyData body = new BodyData();
            body.appSecretKey = GParametreler.ApiSecretKey;
            body.restaurantSecretKey = GParametreler.RestaurantSecretKey;
            using (var client = new HttpClient())
            {
                var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                var response = await client.PostAsync(string.Format("{0}/auth/login", ApiUrl), content);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var result = await response.Content.ReadAsStringAsync();
                    var dynamicObject = JsonConvert.DeserializeObject<dynamic>(result);
                    GAuth.restaurantId = dynamicObject.restaurantId;
                    GAuth.token = dynamicObject.token;
                }
            }
        }
        public async Task<HttpResponseData> Health()
        {
            HttpResponseData responseData = new HttpResponseData();
            if (responseData.StatusCode == HttpStatusCode.OK)
            {
                var dynamicObject = JsonConvert.DeserializeObject<dynamic>(responseData.JsonData);
                GAuth.restaurantId = dynamicObject.restaurantId;
                GAuth.token = dynamicObject.token;
            }
            return responseData;
        }
        /// <summary>
        /// An empty GAuth.token goes straight to Login2. Otherwise the Hours component of
        /// CreateTime minus the current time decides between reporting OK and calling Login2.
        /// </summary>
        public async Task<HttpResponseData> TokenKontrol()
        {
            HttpResponseData responseData = new HttpResponseData();
            if (string.IsNullOrEmpty(GAuth.token))
                responseData = await Login2();
            else
            {
                TimeSpan result = new TimeSpan(GAuth.CreateTime.Ticks - DateTime.Now.Ticks);
                if (result.Hours < 1)
                    responseData.StatusCode = HttpStatusCode.OK;
                else
                    responseData = await Login2();
            }
            return responseData;
        }
        public async Task<HttpResponseData> Login2()
        {
            BodyData body = new BodyData();
            body.appSecretKey = GParametreler.ApiSecretKey;
            body.restaurantSecretKey = GParametreler.RestaurantSecretKey;
            return null;
        }
        /// <summary>
        /// Relies on GAuth.token, so Loginn must have run first. Unlike RestaurantsInfo, it sets
        /// platform to "Getir Yemek" and shows no popup on failure.
        /// </summary>
        public async Task<RestaurantInfo> GetRestaurants()
        {
            RestaurantInfo restaurant = new RestaurantInfo();
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("token", GAuth.token);
                client.DefaultRequestHeaders.Add("ContentType", "application/json");
                var response = await client.GetAsync(string.Format("{0}/restaurants", ApiUrl));
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var result = await response.Content.ReadAsStringAsync();
                    restaurant = JsonConvert.DeserializeObject<RestaurantInfo>(result); restaurant.platform = "Getir Yemek";
                }
            }
            return restaurant;
        }
        #region PRODUCT MODULE
        public async Task<HttpResponseData> GetAllProduct()
        {
            var headers = new Dictionary<string, string>();
            headers.Add("token", GAuth.token);
            headers.Add("accept", "application/json");

            return null;
        }
        /// <summary>
        /// Posts a serialized empty JSON string to the unapproved-orders path with only the GAuth
        /// token header, then reads the reply object's content array as TOrderInformation. The
        /// returned object carries only the status code.
        /// </summary>
        public HttpResponseData GetAllProduct2()
        {
            HttpResponseData responseData = new HttpResponseData();
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("token", GAuth.token);
                var content = new StringContent(JsonConvert.SerializeObject(""), Encoding.UTF8, "application/json");
                var response = client.PostAsync(string.Format("{0}/food-orders/periodic/unapproved", ApiUrl), content).Result;
                JObject obj = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                var result = JsonConvert.DeserializeObject<List<TOrderInformation>>(obj["content"].ToString());
                //get status code
                responseData.StatusCode = response.StatusCode;
            }
            return responseData;
        }
        public HttpResponseData GetProductUnapprovedAsync()
        {
            var headers = new Dictionary<string, string>();
            headers.Add("token", GAuth.token);
            headers.Add("accept", "application/json");

            return null;
        }
        public List<OrderInformation> GetProductActiveAsync()
        {
            List<OrderInformation> orderInformation = new List<OrderInformation>();
            var headers = new Dictionary<string, string>();
            headers.Add("token", GAuth.token);
            headers.Add("accept", "application/json");

            return orderInformation;
        }
        public OrderInformation GetProductAsync(string FoodOrderID)
        {
            OrderInformation orderInformation = new OrderInformation();
            var headers = new Dictionary<string, string>();
            headers.Add("token", GAuth.token);
            headers.Add("accept", "application/json");

            return orderInformation;
        }
        #endregion
        #endregion

        /// <summary>
        /// Serialized as the auth/login body, with property names matching the JSON fields. The
        /// initializers read GParametreler when an instance is created, and every caller in this
        /// class sets both properties again afterwards.
        /// </summary>
        public class BodyData
        {
            public string appSecretKey { get; set; } = GParametreler.ApiSecretKey;
            public string restaurantSecretKey { get; set; } = GParametreler.RestaurantSecretKey;
        }
    }
}
