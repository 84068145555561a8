/*
 * Starts IISForm's OWIN Startup in the test process on a free loopback port, which xUnit shares as
 * one Host across all HostTests, and sends plain HTTP requests to it. The configured database
 * cannot be reached, so a route that gets as far as its query answers 500 with a Web API error
 * body, and Exceptions walks that body's InnerException chain to find SqlException. Routes that
 * fail earlier show FormatException as the innermost type, or 404 when no route matches. One test
 * builds the Entity Framework store model directly, without a server, to read the scale of three
 * decimal columns.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Microsoft.Owin.Hosting;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IISForm.Tests
{
    /// <summary>IISForm's Startup served on a free port of 127.0.0.1; its settings point the database at a closed port.</summary>
    public sealed class Host : IDisposable
    {
        public readonly HttpClient Client;
        readonly IDisposable app;

        public Host()
        {
            // Binding to port 0 makes the system choose a free port; the listener is stopped so
            // that WebApp can bind the same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            app = WebApp.Start<Startup>("http://127.0.0.1:" + port + "/");
            Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + port + "/"), Timeout = TimeSpan.FromSeconds(60) };
        }

        /// <summary>
        /// Blocks on .Result for both the send and the body, and returns the body whatever the
        /// status, so error answers can be read.
        /// </summary>
        public (HttpStatusCode, string) Send(string method, string path, string json = null)
        {
            var request = new HttpRequestMessage(new HttpMethod(method), path);
            if (method == "POST")
            {
                // A POST always carries a JSON body, an empty one when json is null, so the
                // content type is set; a GET sends none.
                request.Content = new StringContent(json ?? "", Encoding.UTF8, "application/json");
            }
            using (var response = Client.SendAsync(request).Result)
            {
                return (response.StatusCode, response.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>The exception types of Web API's error answer, outermost first.</summary>
        public static List<string> Exceptions(string body)
        {
            var list = new List<string>();
            // The loop stops when InnerException is absent or JSON null, since neither is a
            // JObject; an outer error holding a SqlException gives a two-entry list with
            // SqlException last.
            for (var error = JObject.Parse(body); error != null; error = error["InnerException"] as JObject)
            {
                list.Add((string)error["ExceptionType"]);
            }
            return list;
        }

        /// <summary>
        /// The client is disposed first, then the web app is stopped.
        /// </summary>
        public void Dispose()
        {
            Client.Dispose();
            app.Dispose();
        }
    }

    /// <summary>
    /// The class fixture builds one Host for all tests of this class and disposes it after the last
    /// one.
    /// </summary>
    public class HostTests : IClassFixture<Host>
    {
        /// <summary>
        /// The date range that the POST day-summary routes read from their JSON body.
        /// </summary>
        const string Range = "{\"baslangic\":\"2024-01-01T00:00:00\",\"bitis\":\"2024-01-31T23:59:59\"}";
        readonly Host host;

        public HostTests(Host host)
        {
            this.host = host;
        }

        // Every route of both controllers answers on 127.0.0.1 and runs its query through Data.Model on the
        // connection from the settings, so without SQL Server it fails at SqlClient's connect (the two day
        // summaries, onmuhasebe and index, are in Dates_are_parsed_before_the_query).
        [Theory]
        [InlineData("GET", "onmuhasebe/cariAra/o/ab/0/10", null)]
        [InlineData("GET", "onmuhasebe/cariHareketToplam/o/ab/0/10", null)]
        [InlineData("GET", "onmuhasebe/genelbakiyebul/ab/0/10/1", null)]
        [InlineData("GET", "onmuhasebe/stokBakiye?ara=a&sayfa=0&adet=10", null)]
        [InlineData("GET", "onmuhasebe/FaturaDetay?BelgeNo=A1", null)]
        [InlineData("GET", "onmuhasebe/kasaraporu/1/2024-01-01/2024-01-31", null)]
        [InlineData("POST", "api/OnMuhasebe?sayfa=0&adet=10&ara=x", null)]
        [InlineData("POST", "restaurant/grup-satis-menu-liste?grupKodID=1&_baslangic=2024-01-01&_bitis=2024-01-31", null)]
        [InlineData("POST", "restaurant/grup-urun-list-ekle", "{\"UrunID\":5,\"Hidden\":true}")]
        [InlineData("GET", "restaurant/GetGiderToplam?_baslangic=2024-01-01&_bitis=2024-01-31", null)]
        [InlineData("GET", "restaurant/kasa-ekstres?_baslangic=2024-01-01&_bitis=2024-01-31", null)]
        [InlineData("GET", "restaurant/GetPosToplam?_baslangic=2024-01-01&_bitis=2024-01-31", null)]
        [InlineData("GET", "restaurant/GetPosToplamC?_baslangic=2024-01-01&_bitis=2024-01-31", null)]
        [InlineData("GET", "restaurant/masalar/2024-01-01/2024-01-31", null)]
        [InlineData("GET", "restaurant/ozet/2024-01-01/2024-01-31", null)]
        [InlineData("POST", "restaurant/getirfaturaGunSonu", "{\"baslangicTarih\":\"2024-01-01\",\"bitisTarih\":\"2024-01-31\"}")]
        [InlineData("POST", "restaurant/VeresiyeHareketleri", Range)]
        [InlineData("POST", "restaurant/IskontoToplami", Range)]
        [InlineData("POST", "restaurant/SatisGunSonu", Range)]
        [InlineData("POST", "restaurant/BankaHareketleriToplamaGunSonu", Range)]
        public void Route_reaches_the_database(string method, string path, string json)
        {
            var (status, body) = host.Send(method, path, json);

            Assert.Equal(HttpStatusCode.InternalServerError, status);
            // Contains rather than Last because Exceptions lists every level, and the SqlException
            // need not be the innermost.
            Assert.Contains("System.Data.SqlClient.SqlException", Host.Exceptions(body));
        }

        // The two routes that catch the failure answer with their own result instead.
        [Fact]
        public void Routes_with_their_own_error_answer()
        {
            // This route catches the failure and answers 200 with isError set, a non-empty
            // errorMessage and null contents.
            var (status, body) = host.Send("GET", "restaurant/masalarlistele?baslangic=2024-01-01&bitis=2024-01-31");
            Assert.Equal(HttpStatusCode.OK, status);
            var answer = JObject.Parse(body);
            Assert.True((bool)answer["isError"]);
            Assert.False(string.IsNullOrEmpty((string)answer["errorMessage"]));
            Assert.Equal(JTokenType.Null, answer["contents"].Type);

            (status, body) = host.Send("POST", "restaurant/grup-satis-tipi-liste?_baslangic=2024-01-01&_bitis=2024-01-31");
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal("[]", body);
        }

        // Dates in the route or body are read with Convert.ToDateTime before any query; the day-summary
        // routes first turn "z" back into ":". Text that does not parse stops with FormatException.
        [Theory]
        [InlineData("POST", "restaurant/index/2024-01-01 08z30/2024-01-31 23z59", null, "System.Data.SqlClient.SqlException")]
        [InlineData("POST", "restaurant/index/2024-01-01 08x30/2024-01-31 23z59", null, "System.FormatException")]
        [InlineData("GET", "onmuhasebe/onmuhasebe?baslangic=2024-01-01 08z30&bitis=2024-01-31 23z59", null, "System.Data.SqlClient.SqlException")]
        [InlineData("GET", "onmuhasebe/onmuhasebe?baslangic=2024-01-01&bitis=31-31-2024", null, "System.FormatException")]
        [InlineData("GET", "onmuhasebe/kasaraporu/1/2024-01-01/yarin", null, "System.FormatException")]
        [InlineData("GET", "restaurant/ozet/dun/2024-01-31", null, "System.FormatException")]
        [InlineData("POST", "restaurant/getirfaturaGunSonu", "{\"baslangicTarih\":\"2024-01-01\",\"bitisTarih\":\"ay sonu\"}", "System.FormatException")]
        public void Dates_are_parsed_before_the_query(string method, string path, string json, string exception)
        {
            var (status, body) = host.Send(method, path, json);

            Assert.Equal(HttpStatusCode.InternalServerError, status);
            // Last is the innermost exception, the cause. "08z30" becomes "08:30", parses, and the
            // request fails at the query; "08x30" does not parse and stops with FormatException.
            Assert.Equal(exception, Host.Exceptions(body).Last());
        }

        // The order line's discount amounts keep their cents in the model EF saves to SQL Server with.
        [Fact]
        public void Order_line_discounts_keep_their_decimals()
        {
            var builder = new DbModelBuilder();
            // OnModelCreating is protected, so it is called through reflection on a fresh builder
            // to get the same configuration the context uses.
            typeof(Data.Model).GetMethod("OnModelCreating", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new Data.Model("Model"), new object[] { builder });
            // Building against the SqlClient provider with manifest "2008" yields the SQL Server
            // store types, whose Scale is compared.
            var line = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008")).StoreModel.EntityTypes
                .Single(t => t.Name == "RestaurantAdisyonKalem");

            Assert.Equal(new byte?[] { 8, 8, 8 }, new[] { "IndirimliTutar", "IndirimTutari", "CariIskontoTutari" }
                .Select(c => line.Properties[c].Scale).ToArray());
        }

        // Paging and account numbers are route constraints: a page that is no integer or a negative
        // account id matches no route.
        [Theory]
        [InlineData("onmuhasebe/cariAra/o/ab/bir/10")]
        [InlineData("onmuhasebe/cariHareketToplam/o/ab/0/on")]
        [InlineData("onmuhasebe/kasaraporu/-1/2024-01-01/2024-01-31")]
        public void Malformed_paging_matches_no_route(string path)
        {
            // A route constraint that fails means no route matches, so the request never reaches a
            // controller and gets 404 rather than 500.
            var (status, _) = host.Send("GET", path);

            Assert.Equal(HttpStatusCode.NotFound, status);
        }
    }
}
