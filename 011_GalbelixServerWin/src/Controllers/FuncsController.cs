/*
 * Exposes Web API endpoints under api/Funcs that read and change tables, bills and their line
 * items through the inherited Db context, which supplies both query sets and stored-procedure
 * wrappers. A separate group of endpoints forwards requests to an external service whose base
 * address comes from the EMenuApiBaseUrl parameter. Table listings move through three stages: a
 * loader builds TableResult rows, an optional filter is applied, and GetTables turns the rows into
 * Table objects with display text and time-out flags. Bill totals come from InternalBillSubTotals
 * and AdisyonTutarGuncelle, and item displays come from GetBillItems. Most action methods log
 * exceptions through Logger and then return a 500 result or rethrow, while a few still answer OK.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Transactions;
using System.Web.Http;
using System.Web.Http.Description;
using Galbelix.Restaurant.Data.Entities.CustomModels;
using Galbelix.Restaurant.Data.Entities.DTOs;
using Galbelix.Restaurant.Data.Entities.Models;
using Galbelix.Restaurant.Data.Entities.Params;
using Galbelix.Restaurant.Data.Entities.Results;
using Galbelix.Restaurant.Data.Entities.Utils;
using Galbelix.Server.Win.Core;
using Humanizer;
using Humanizer.Localisation;
using Newtonsoft.Json;

namespace Galbelix.Server.Win.Controllers
{
    /// <summary>
    /// All actions use the Db and Logger members inherited from BaseApiController, so every query
    /// here runs against that one context instance. Entities loaded by one helper are therefore
    /// seen and changed by later helpers in the same request.
    /// </summary>
    [RoutePrefix("api/Funcs")]
    public class FuncsController : BaseApiController
    {
        /// <summary>
        /// Sets the person count for the table that owns the given bill, then has the database
        /// recompute that bill's total. Returns 404 when no bill has that number and 500 on any
        /// other failure.
        /// </summary>
        [HttpPost]
        [Route("PostPersonCount/{adisyonNo}/{kisi}")]
        public async Task<IHttpActionResult> PostPersonCount([FromUri]string adisyonNo, [FromUri]int kisi)
        {
            try
            {
                // The bill is matched by number alone. When more than one row shares the number,
                // the first one returned is used.
                RestaurantAdisyonUst adisyon =
                    Db.RestaurantAdisyonUst.FirstOrDefault(b => b.AdisyonNo == adisyonNo);
                if (adisyon == null)
                {
                    return NotFound();
                }

                // The stored procedures are keyed by table ID, so the bill's MasaID is what links
                // the person count to the table.
                var masaId = adisyon.MasaID;
                await Db.p_KisiSayisiDegistir(kisi, masaId); 

                // Runs only after the count has changed, so the recomputed total is based on the
                // new value.
                await Db.p_RestaurantAdisyonTutarGuncelle(masaId, adisyonNo);

                return Ok();
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Recalculates the cover item (the bill item whose StokIsim is exactly "Kuver") on the
        /// BillItem objects that GetBillItems returns, using settings from Parametreler. A
        /// fixed-price setting takes precedence over a percentage setting. Nothing is written back
        /// to the database in this method.
        /// </summary>
        private void UpdateKuver(RestaurantAdisyonUst bill, int? kisi = null)
        {
            // When the caller gives no count, the count already stored on the bill is used, and
            // that value may itself be null.
            if (!kisi.HasValue)
            {
                kisi = bill.KisiSayisi;
            }

            var items = GetBillItems(bill.MasaID, bill.AdisyonNo);
            // When the bill has no cover item, the method makes no changes.
            var kuverBillItem = items.FirstOrDefault(i => i.StokIsim == "Kuver");
            if (kuverBillItem != null)
            {
                // The whole calculation applies only when RestKuverKullan is exactly "E".
                if (Db.Parametreler.Any(i => i.ParametreAdi == "RestKuverKullan" && i.Deger == "E"))
                {
                    // A RestKuverFiyat row must exist, because reading .Deger from a missing row
                    // throws. A value that cannot be parsed, or one that is zero or negative,
                    // falls through to the percentage branch.
                    if (decimal.TryParse(
                            Db.Parametreler.FirstOrDefault(i => i.ParametreAdi == "RestKuverFiyat").Deger,
                            out decimal result)
                        && result > 0)
                    {
                        // When RestKuverCarp is "E" the quantity is the person count, otherwise it
                        // is 1, and a null count also becomes 1. For example, a price of 7.5 with
                        // RestKuverCarp "E" and 4 persons gives Miktar 4 and Tutar 30.
                        kuverBillItem.Miktar = (decimal) ((Db.Parametreler.Any(i =>
                            i.ParametreAdi == "RestKuverCarp" && i.Deger == "E")
                            ? kisi
                            : 1) ?? 1);
                        kuverBillItem.Tutar = result * kuverBillItem.Miktar;

                        return;
                    }

                    // Reached only when no positive fixed price exists, and it has the same rule
                    // that the RestKuverYuzde row must exist.
                    if (decimal.TryParse(
                            Db.Parametreler.FirstOrDefault(i => i.ParametreAdi == "RestKuverYuzde").Deger,
                            out decimal resultYuzde)
                        && resultYuzde > 0)
                    {
                        kuverBillItem.Miktar = 1;
                        // Takes a percentage of the other items, leaving out the cover item itself
                        // and items formatted as IPTAL or IKRAM. For example, 10 percent of items
                        // totalling 200 gives a Tutar of 20.
                        kuverBillItem.Tutar =
                            items.Where(i => i.StokIsim != "Kuver" && i.Format != "IPTAL" && i.Format != "IKRAM")
                                .Sum(i => i.Tutar) * (resultYuzde / 100);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new filled table of Tip "S" with the given name and returns the saved entity.
        /// Once SaveChangesAsync has finished, Entity Framework has filled in the
        /// database-generated ID.
        /// </summary>
        [HttpPost]
        [Route("PostYeniSanal")]
        public async Task<IHttpActionResult> PostYeniSanal([FromBody]string name)
        {
            try
            {
                // The name must be unique among tables that are not deleted, compared without
                // regard to case. For example, "Bahçe" is rejected when "bahçe" already exists.
                if (Db.RestaurantMasalar.Any(m => m.MasaAdi.ToLower() == name.ToLower()
                                                                            && m.Silindi != true))
                {
                    // The exception is caught below, logged and rethrown, so the client receives
                    // an error response and not a value.
                    throw new InvalidOperationException("Bu isimde bir masa zaten var");
                }

                // New rows start with one person, marked as filled and temporary, with no
                // time-based tariff, stamped with the local server time.
                var yeniSanal = new RestaurantMasalar
                {
                    KisiSayisi = 1,
                    Sureli = false,
                    Dolu = true,
                    Silindi = false,
                    MasaAdi = name,
                    Tip = "S",
                    Gecici = true,
                    LastUpdate = DateTime.Now
                };
                Db.RestaurantMasalar.Add(yeniSanal);
                await Db.SaveChangesAsync();

                return Ok(yeniSanal);
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Reads the bill items for one guid from the external service and returns the parsed JSON
        /// list. The URL is built by simple concatenation, so the base value must end with a slash.
        /// </summary>
        [HttpGet]
        [Route("EMenuOnayla/{guid}")]
        public List<EMenuAdisyonResult> EMenuOnayla(string guid)
        {
            try
            {
                var apiBaseUrl = GetParam("EMenuApiBaseUrl");
                var subeId = GetParam("EMenuSubeID");

                var httpClient = new HttpClient();
                // Blocks on .Result, so a failed request surfaces as an AggregateException, which
                // is logged and rethrown.
                var str = httpClient.GetStringAsync(apiBaseUrl + "api/GetAcikAdisyonKalemPDA/" + guid).Result;
                return JsonConvert.DeserializeObject<List<EMenuAdisyonResult>>(str);
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                throw;
            }
        }
        
        /// <summary>
        /// Gets the current list of waiter calls from the external service. The list is
        /// deserialized directly, with no filtering on this side.
        /// </summary>
        [HttpGet]
        [Route("GarsonCagiranlar")]
        public List<GarsonCagiranlarResult> GarsonCagiranlar()
        {
            try
            {
                var apiBaseUrl = GetParam("EMenuApiBaseUrl");
                var subeId = GetParam("EMenuSubeID");

                var httpClient = new HttpClient();
                var str = httpClient.GetStringAsync(apiBaseUrl + "api/GetGarsonCagiranlar/").Result;
                return JsonConvert.DeserializeObject<List<GarsonCagiranlarResult>>(str);
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                throw;
            }
        }
        
        /// <summary>
        /// Gets the current list of bill requests from the external service, in the same way as
        /// GarsonCagiranlar.
        /// </summary>
        [HttpGet]
        [Route("HesapIsteyenler")]
        public List<HesapIsteyenlerResult> HesapIsteyenler()
        {
            try
            {
                var apiBaseUrl = GetParam("EMenuApiBaseUrl");
                var subeId = GetParam("EMenuSubeID");

                var httpClient = new HttpClient();
                var str = httpClient.GetStringAsync(apiBaseUrl + "api/GetHesapIsteyenler/").Result;
                return JsonConvert.DeserializeObject<List<HesapIsteyenlerResult>>(str);
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Asks the external service for GetAdisyonUst with the fixed path value 1000 and returns
        /// the parsed list. The result is the same whatever body is sent.
        /// </summary>
        [HttpGet]
        [Route("EMenuOnaylaAdisyon")]
        public List<EMenuKalemAdisyonuParam> EMenuOnaylaAdisyon([FromBody]string name)
        {
            try
            {
                var apiBaseUrl = GetParam("EMenuApiBaseUrl");
                var subeId = GetParam("EMenuSubeID");

                var httpClient = new HttpClient();
                var str = httpClient.GetStringAsync(apiBaseUrl + "api/GetAdisyonUst/" + 1000 ).Result;
                return JsonConvert.DeserializeObject<List<EMenuKalemAdisyonuParam>>(str);
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Reports the given item guids to the external service as approved. The service receives a
        /// single JSON object with one string property, SiraliGuids, that holds every guid.
        /// </summary>
        [HttpPost]
        [Route("KalemiOnayla")]
        public void KalemiOnayla([FromBody]List<KalemOnaylaParams> data)
        {
            try
            {
                var apiBaseUrl = GetParam("EMenuApiBaseUrl");
                var subeId = GetParam("EMenuSubeID");
                // Builds a list of single-quoted guids separated by commas. For example, guids a
                // and b give 'a','b', before the closing entry is added.
                var guids = "";

                foreach (var kalemOnaylaParams in data)
                {
                    guids += "'" + kalemOnaylaParams.KalemGuid + "',";
                }

                // The closing '-1' entry means the list never ends with a comma and is never
                // empty. An empty input list sends just '-1'.
                guids = guids + "'-1'";
                
                var param = new GuidForOnay()
                {
                    SiraliGuids = guids
                };
                // Json.NET uses the property name SiraliGuids as the JSON key, and the body is
                // sent as UTF-8 with an application/json content type.
                var str = JsonConvert.SerializeObject(param);
          
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(str));
                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                
                var httpClient = new HttpClient();
                // The response is not checked. Only a transport failure or a failed task becomes
                // an exception here.
                var response = httpClient.PostAsync(apiBaseUrl + "api/UpdateKalemOnaylandi", content).Result;
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Marks bills as "bill requested" on the external service. It sends AdisyonGuid values in
        /// the same quoted list format that KalemiOnayla uses.
        /// </summary>
        [HttpPost]
        [Route("HesapIstendiIsaretle")]
        public void HesapIstendiIsaretle([FromBody]List<GarsonCagiranlarOnayParam> data)
        {
            try
            {
                var apiBaseUrl = GetParam("EMenuApiBaseUrl");
                var subeId = GetParam("EMenuSubeID");
                var guids = "";

                foreach (var garsonCagiranlarOnayParams in data)
                {
                    guids += "'" + garsonCagiranlarOnayParams.AdisyonGuid + "',";
                }

                guids = guids + "'-1'";
                
                var param = new GuidForOnay()
                {
                    SiraliGuids = guids
                };
                var str = JsonConvert.SerializeObject(param);
          
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(str));
                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                
                var httpClient = new HttpClient();
                var response = httpClient.PostAsync(apiBaseUrl + "api/UpdateHesapIstendiMultp", content).Result;
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Marks bills as "waiter called" on the external service. The guid list format and the
        /// request shape are the same as in HesapIstendiIsaretle.
        /// </summary>
        [HttpPost]
        [Route("GarsonCagirldiIsaretle")]
        public void GarsonCagirldiIsaretle([FromBody]List<GarsonCagiranlarOnayParam> data)
        {
            try
            {
                var apiBaseUrl = GetParam("EMenuApiBaseUrl");
                var subeId = GetParam("EMenuSubeID");
                var guids = "";

                foreach (var garsonCagiranlarOnayParams in data)
                {
                    guids += "'" + garsonCagiranlarOnayParams.AdisyonGuid + "',";
                }

                guids = guids + "'-1'";
                
                var param = new GuidForOnay()
                {
                    SiraliGuids = guids
                };
                var str = JsonConvert.SerializeObject(param);
          
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(str));
                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                
                var httpClient = new HttpClient();
                var response = httpClient.PostAsync(apiBaseUrl + "api/UpdateGarsonCagirildiMultp", content).Result;
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns a parameter value through Db.GetStokParametre. The same method serves as the
        /// HTTP endpoint and as the internal lookup for the external-service settings.
        /// </summary>
        [HttpGet]
        [Route("GetParam/{key}")]
        public string GetParam(string key)
        {
            return Db.GetStokParametre(key);
        }

        /// <summary>
        /// Returns the price for a stock code and unit, or zero when the procedure returns null.
        /// Failures return a 500 result.
        /// </summary>
        [HttpGet]
        [Route("GetPrice/{stokKodu}/{birim}")]
        [ResponseType(typeof(decimal))]
        public async Task<IHttpActionResult> GetPrice(string stokKodu, string birim)
        {
            try
            {
                // Only the text before the first slash is kept, so "KG/ADET" becomes "KG".
                if (birim.Contains("/"))
                {
                    birim = birim.Split('/')[0];
                }

                // Any literal %20 left in the unit text becomes a space before the procedure call.
                // The fixed -1 and "S" arguments are passed through unchanged.
                var fiyat = Db.p_fat_StokFiyatGetir(stokKodu, birim.Replace("%20", " "), -1, "S") ?? decimal.Zero;
                return Ok(fiyat);
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Returns the subtotals for one bill and records timing under "Subtotals". The finally
        /// block writes the performance log even when the calculation throws.
        /// </summary>
        [HttpGet]
        [Route("BillSubTotals/{masaId}/{adisyonNo}")]
        public BillSubTotals GetBillSubTotals(int masaId, string adisyonNo)
        {
            Chronometer.Start();
            try
            {
                return InternalBillSubTotals(masaId, adisyonNo);
            }
            finally
            {
                Chronometer.Lap("Subtotals");
                Logger.LogPerformance("SUMS");
            }
        }

        /// <summary>
        /// Builds every subtotal from the active items (not cancelled and not deleted) and from the
        /// bill's cash rows. For example, items 2×10 and 1×5 (Indirim 100) with Garsoniye 3, a
        /// discount row of 4 and payments of 10 give SumTutar 28, SumIkramlar 5, SumBakiye 19 and
        /// SumKalanTutar 9.
        /// </summary>
        private BillSubTotals InternalBillSubTotals(int masaId, string adisyonNo)
        {
            try
            {
                var kalemler = Db.RestaurantAdisyonKalem
                    .Where(k => k.MasaID == masaId && k.AdisyonNo == adisyonNo && k.Iptal != true && k.Silindi != true).ToList();

                // Case of Digital Menu - Prices of Alt Stok must be added to the Ust Stok if the selection has been changed
                foreach (var kalem in kalemler)
                {
                    // When menu sub-items have been swapped (IdDegisen set), their prices are
                    // added to the parent's unit Fiyat on the loaded entity. The totals below then
                    // include them. For example, a parent at 50 with swapped subs at 5 and 3
                    // becomes 58.
                    var result = Db.GetMenu(kalem.ID)?.Where(i => i.IdDegisen != null);
                    if (result != null && result.Any())
                    {
                        var kalemFiyat = kalem.Fiyat;
                        var altFiyat = result.Sum(i => i.Fiyat) ?? 0;
                        kalem.Fiyat = kalemFiyat + altFiyat;
                    }
                }

                // This is still an IQueryable, so each Sum further down runs as its own database
                // query. An empty result comes back as null, which is why ?? 0 follows each one.
                var sumQuery = Db.RestaurantAdisyonKasa.Where(k => k.MasaID == masaId && k.AdisyonNo == adisyonNo)
                    .Select(k => new
                    {
                        k.Tutar,
                        k.Tur
                    });
                // A null price or quantity counts as zero. Items with Indirim 100 are included
                // here and taken out again through kuponSum.
                var defaultSum = kalemler.Select(k =>
                    new
                    {
                        total = (k.Fiyat ?? 0) * (k.Miktar ?? 0)
                    }
                ).Sum(a => a.total);

                // Only the open header row for this table and bill number supplies Garsoniye. When
                // there is none, or the value is null, it adds 0.
                var adisyonGarsoniyesi =
                    Db.RestaurantAdisyonUst.FirstOrDefault(i => i.AdisyonNo == adisyonNo && i.MasaID == masaId && i.Acik)
                        ?.Garsoniye ?? 0;
                defaultSum += adisyonGarsoniyesi;

                // Only an Indirim of exactly 100 counts here, so items at 50 percent stay fully in
                // defaultSum.
                var kuponSum = kalemler.Where(k => k.Indirim == 100).Select(k =>
                    new
                    {
                        total = (k.Fiyat ?? 0) * (k.Miktar ?? 0)
                    }
                ).Sum(a => (decimal?) a.total);

                // Cash rows whose Tur is "Indirim" count as discounts, and every other Tur counts
                // as a payment.
                var sumIndirimler = sumQuery.Where(k => k.Tur == "Indirim").Sum(k => k.Tutar) ?? 0;
                var sumOdemeler = sumQuery.Where(k => k.Tur != "Indirim").Sum(k => k.Tutar) ?? 0;
                // The balance is the gross total minus the Indirim-100 items and discounts. The
                // remaining amount is that balance minus payments.
                var sumBakiye = defaultSum - (kuponSum ?? 0) - sumIndirimler;
                return new BillSubTotals
                {
                    SumTutar = defaultSum,
                    SumIkramlar = kuponSum ?? 0,
                    SumIndirimler = sumIndirimler,
                    SumOdemeler = sumOdemeler,
                    SumBakiye = sumBakiye,
                    SumKalanTutar = sumBakiye - sumOdemeler
                };
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                // On any error the caller gets a BillSubTotals with default values instead of an
                // exception. The table listing then shows those defaults.
                return new BillSubTotals();
            }
        }

        /// <summary>
        /// Loads the open-table rows for one category from p_RestaurantMasalariCekMasaPDA and maps
        /// them to TableResult. Tutar is always left null, so GetTables later shows no amount for
        /// these rows.
        /// </summary>
        private IList<TableResult> GetAcikMasalar(int categoryId, bool withAmount)
        {
            try
            {
                // ReadUncommitted lets these reads go ahead without waiting on rows that writers
                // have locked, and they may see changes that are not yet committed.
                var txOptions = new TransactionOptions {IsolationLevel = IsolationLevel.ReadUncommitted};
                using (new TransactionScope(TransactionScopeOption.Required, txOptions))
                {
                    // BeklemedeOlanUrunlerVar becomes true only when MutfakEkraniKullan is "E" and
                    // the row has a positive BeklemedeMiktari.
                    var mutfak = checkParameterters();

                    // ToList runs inside the scope, so the procedure is executed while the
                    // ReadUncommitted isolation is in effect.
                    return Db.p_RestaurantMasalariCekMasaPDA(categoryId).Select(m => new TableResult
                    {
                        ID = m.ID,
                        AdisyonNo = m.AdisyonNo,
                        MasaAdi = m.MasaAdi,
                        Tip = m.Tip,
                        Dolu = m.Dolu,
                        KayitTarihi = m.KayitTarihi,
                        Yazdirildi = m.Yazdirildi,
                        HesapYazdirildi = m.HesapYazdirildi,
                        Tutar = null,
                        BeklemedeOlanUrunlerVar = mutfak?m.BeklemedeMiktari > 0:false,
                        GarsonCagirildi=m.GarsonCagirildi,
                        HesapIstendi=m.HesapIstendi
                    }).ToList();
                }

            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns true only when the MutfakEkraniKullan parameter is exactly "E". A missing or
        /// differently written value gives false.
        /// </summary>
        private bool checkParameterters()
        {
            if (Db.GetStokParametre("MutfakEkraniKullan") == "E")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Tests whether an item with this ID belongs to the given bill number. A null ID matches
        /// no row.
        /// </summary>
        private bool checkKalemID(int? kalemID, string adisyonNo)
        {
            return Db.RestaurantAdisyonKalem.Any(i => i.ID == kalemID && i.AdisyonNo == adisyonNo);
        }

        /// <summary>
        /// Builds the list of filled tables of Tip "S" and, for each one that has an open bill,
        /// copies its print state, time and optionally its remaining amount. Tables without an open
        /// bill keep the defaults set in the first query.
        /// </summary>
        private IList<TableResult> GetAcikMasalar2(bool withAmount)
        {
            try
            {
                var txOptions = new TransactionOptions {IsolationLevel = IsolationLevel.ReadUncommitted};
                using (new TransactionScope(TransactionScopeOption.Required, txOptions))
                {
                    // Default rows: filled, non-deleted tables of Tip "S" with Tutar 0, not
                    // printed, and KayitTarihi set to the current time.
                    var all = Db.RestaurantMasalar.Where(m => m.Tip == "S" && m.Silindi != true && m.Silindi != true &&
                                                              m.Dolu == true).Select(m =>
                        new TableResult
                        {
                            ID = m.ID,
                            AdisyonNo = null,
                            MasaAdi = m.MasaAdi,
                            Tip = m.Tip,
                            Dolu = m.Dolu,
                            Yazdirildi = false,
                            Tutar = 0,
                            HesapYazdirildi = false,
                            KayitTarihi = DateTime.Now
                        }).ToList();

                    // Joins tables to bills that are open, not cancelled and not deleted.
                    // Yazdirildi is true when the bill is flagged as printed or when no quantity
                    // is left unprinted across its active items (ordered minus printed, summed, at
                    // most 0). For example, 3 ordered and 3 printed counts as printed.
                    var opens = Db.RestaurantMasalar.Join(Db.RestaurantAdisyonUst, m => m.ID, a => a.MasaID,
                        (m, a) => new {m, a}).Where(t => t.m.Tip == "S" && t.m.Silindi != true && t.a.Silindi != true &&
                                                         t.a.IptalEdildi != true && t.a.Acik == true).
                        Select(t => new TableResult
                        {
                            ID = t.m.ID,
                            AdisyonNo = t.a.AdisyonNo,
                            MasaAdi = t.m.MasaAdi,
                            Tip = t.m.Tip,
                            Dolu = t.m.Dolu,
                            KayitTarihi = (t.m.Dolu ?? false) ? t.a.DuzenlemeTarihi : (DateTime?) null,
                            Yazdirildi = (t.a.Yazdirildi ?? false) ||
                                         Db.RestaurantAdisyonKalem.Where(k =>
                                                 k.AdisyonNo == t.a.AdisyonNo && k.Iptal != true &&
                                                 k.Silindi != true)
                                             .Sum(r => (r.Miktar ?? 0) - (r.YazdirilanMiktar ?? 0)) <= 0,
                            HesapYazdirildi = t.a.Yazdirildi ?? false,
                            Tutar = Db.RestaurantAdisyonKalem.Where(k => k.AdisyonNo == t.a.AdisyonNo)
                                .Sum(r => (r.Iptal ?? false) || (r.Silindi ?? false) || (r.Indirim ?? 0) > 0
                                    ? 0
                                    : (r.Tutar ?? 0))
                        }).ToList();

                    // Each default row takes its values from the first open-bill row with the same
                    // table ID. This assumes one open bill per table.
                    foreach (var item in all)
                    {
                        var tb = opens.FirstOrDefault(i => i.ID == item.ID);
                        if (tb != null)
                        {
                            item.HesapYazdirildi = tb.HesapYazdirildi;
                            item.KayitTarihi = tb.KayitTarihi;
                            // With withAmount, the amount is the remaining balance from
                            // InternalBillSubTotals, for example 9 in that method's example.
                            // Otherwise it is 0. Either way, the Tutar computed in the join above
                            // is replaced.
                            item.Tutar = withAmount ? InternalBillSubTotals(tb.ID, tb.AdisyonNo).SumKalanTutar : 0;
                            item.Yazdirildi = tb.Yazdirildi;
                        }
                    }

                    return all;
                }
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists the empty, non-deleted tables of one group, leaving out Tip "P" and "Y". They are
        /// marked as printed and have no bill, time or amount.
        /// </summary>
        private IList<TableResult> GetKapaliMasalar(int categoryId)
        {
            var query = Db.RestaurantMasalar.Where(m =>
                m.GrupKodID == categoryId && m.Silindi != true && m.Tip != "P" &&
                m.Tip != "Y" && m.Dolu != true).Select(m => new TableResult
            {
                ID = m.ID,
                AdisyonNo = null,
                MasaAdi = m.MasaAdi,
                Tip = m.Tip,
                Dolu = m.Dolu,
                KayitTarihi = null,
                Yazdirildi = true,
                HesapYazdirildi = false,
                Tutar = null
            });
            return query.ToList();
        }

        /// <summary>
        /// Lists the empty, non-deleted tables of Tip "S", in the same shape as GetKapaliMasalar
        /// but without a group filter.
        /// </summary>
        private IList<TableResult> GetKapaliMasalar2()
        {
            var query = Db.RestaurantMasalar.Where(m =>
                m.Tip == "S" && m.Silindi != true && m.Tip != "P" &&
                m.Tip != "Y" && m.Dolu != true).Select(m => new TableResult
            {
                ID = m.ID,
                AdisyonNo = null,
                MasaAdi = m.MasaAdi,
                Tip = m.Tip,
                Dolu = m.Dolu,
                KayitTarihi = null,
                Yazdirildi = true,
                HesapYazdirildi = false,
                Tutar = null
            });
            return query.ToList();
        }

        /// <summary>
        /// Turns TableResult rows into Table display objects. The minute threshold for TimeOut
        /// comes from the Restaurant module parameter RestaurantSonIslemDakika.
        /// </summary>
        private List<Table> GetTables(List<TableResult> masalar)
        {
            var retList = new List<Table>();

            try
            {
                // The parameter row is optional, and a missing row gives null here.
                string parDeger = Db.Parametreler
                    .FirstOrDefault(p => p.Modul == "Restaurant" && p.ParametreAdi == "RestaurantSonIslemDakika")
                    ?.Deger;

                int dakika = 0;
                // For example, "30" turns the 30-minute time-out check on. A blank or non-numeric
                // value turns it off for every table.
                bool hasSureKontrol = !string.IsNullOrWhiteSpace(parDeger) && int.TryParse(parDeger, out dakika);

                var minutes = TimeSpan.FromMinutes(hasSureKontrol ? dakika : 0);

                foreach (var i in masalar)
                {
                    // Amount is formatted only when positive, using the current culture; 1234.5
                    // can appear as "1,234.50 ₺". Yazdirildi is forced true when the amount is
                    // null or zero, while Warning still follows the raw flag. A bill request takes
                    // precedence over a waiter call in HesapGarsonStr.
                    retList.Add(new Table
                    {
                        Amount = (i.Tutar ?? 0) > 0 ? (i.Tutar ?? 0).ToString("#,##0.00 ₺") : null,
                        Dolu = i.Dolu ?? false,
                        Yazdirildi = (i.Yazdirildi ?? false) || (i.Tutar ?? 0) == 0,
                        HesapYazdirildi = i.HesapYazdirildi ?? false,
                        ID = i.ID,
                        MasaAdi = i.MasaAdi,
                        Minutes = (i.Dolu ?? false) && i.KayitTarihi != null ? GetTrText(i) : null,
                        TimeOut = !hasSureKontrol ? false : GetTimedOut(i, minutes),
                        BeklemedeOlanUrunlerVar = i.BeklemedeOlanUrunlerVar,
                        HesapIstendi=i.HesapIstendi,
                        GarsonCagirildi=i.GarsonCagirildi,
                        Warning = !(i.Yazdirildi ?? false) ? "Y" : null,
                        HesapGarsonStr = i.HesapIstendi?"Hesap İsteniyor":i.GarsonCagirildi?"Garson Çağırılıyor":null,
                    });
                }

                return retList;
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                // A failure while mapping returns the rows built so far, not an error.
                return retList;
            }
        }

        /// <summary>
        /// Reports whether a table's bill was last edited at least the given number of minutes ago.
        /// The bill is looked up by the row's AdisyonNo.
        /// </summary>
        private bool GetTimedOut(TableResult i, TimeSpan minutes)
        {
            // Thresholds below one minute never time out, which also covers the zero value that
            // GetTables passes when the check is off.
            if (minutes.TotalMinutes < 1)
            {
                return false;
            }

            // When there is no bill or no DuzenlemeTarihi, the time is set to now plus the
            // threshold. Elapsed time is then negative, so the result is false. For example, with
            // a threshold of 30 and an edit 40 minutes ago, 40 ≥ 30 gives true.
            var time = Db.RestaurantAdisyonUst.FirstOrDefault(a => a.AdisyonNo == i.AdisyonNo)?.DuzenlemeTarihi ??
                       DateTime.Now.Add(minutes);
            var elapsed = DateTime.Now - time;
            return elapsed >= minutes;
        }

        /// <summary>
        /// The intermediate row shape shared by the table loaders and GetTables. Nullable fields
        /// are resolved to display values only in GetTables.
        /// </summary>
        private class TableResult
        {
            public int ID { get; set; }

            public string AdisyonNo { get; set; }

            public string MasaAdi { get; set; }

            public string Tip { get; set; }

            public bool? Dolu { get; set; }

            public DateTime? KayitTarihi { get; set; }

            public bool? Yazdirildi { get; set; }

            public bool? HesapYazdirildi { get; set; }

            public decimal? Tutar { get; set; }

            public bool BeklemedeOlanUrunlerVar { get; set; }
            
            public bool HesapIstendi { get; set; }
            
            public bool GarsonCagirildi { get; set; }
        }

        /// <summary>
        /// Treats two TableResult rows as equal when their IDs match, whatever their other fields
        /// contain. Hashing uses the ID to stay consistent with that.
        /// </summary>
        private class MasaIdDisticter : IEqualityComparer<TableResult>
        {
            public bool Equals(TableResult x, TableResult y)
            {
                return x.ID == y.ID;
            }

            public int GetHashCode(TableResult obj)
            {
                return obj.ID.GetHashCode();
            }
        }

        /// <summary>
        /// Describes the time since KayitTarihi in Turkish through Humanizer, with at most two
        /// units between days and minutes. The caller must make sure KayitTarihi is not null,
        /// because .Value is read directly.
        /// </summary>
        private static string GetTrText(TableResult i)
        {
            var str = (DateTime.Now - i.KayitTarihi.Value).Humanize(2, new System.Globalization.CultureInfo("tr"),
                TimeUnit.Day, TimeUnit.Minute);

            // Any humanized text containing "zaman" or "yok" is replaced by the fixed string
            // "Şimdi".
            if (str.ToLower().Contains("zaman") || str.ToLower().Contains("yok"))
            {
                return "Şimdi";
            }

            return str;
        }

        /// <summary>
        /// Returns the table list for a screen. filter "S" lists the Tip "S" tables, "M" keeps Tip
        /// "M" rows, "A" keeps filled rows, and any other value keeps everything from the category.
        /// withAmount counts as true only when it is the text "1".
        /// </summary>
        [HttpGet]
        [Route("MasalariGetir/{categoryId}/{filter}/{withAmount}")]
        public IEnumerable<Table> GetMasalariGetir(int categoryId, string filter, string withAmount)
        {
            Chronometer.Start();
            try
            {
                if (filter == "S")
                {
                    // The "S" path ignores categoryId, and only this path uses withAmount to load
                    // remaining amounts.
                    var masalar = GetAcikMasalar2(withAmount == "1").OrderBy(m => m.MasaAdi).ToList();
                    return GetTables(masalar.ToList());
                }
                else
                {
                    var allTbls = GetAcikMasalar(categoryId, withAmount == "1").OrderBy(m => m.MasaAdi).ToList();
                    // Both paths sort by MasaAdi before filtering, so the filtered lists keep that
                    // order.
                    switch (filter)
                    {
                        case "M":
                            allTbls = allTbls.Where(m => m.Tip == "M").ToList();
                            break;
                        case "A":
                            allTbls = allTbls.Where(m => m.Dolu == true).ToList();
                            break;
                    }

                    Chronometer.Lap("Linq");
                    return GetTables(allTbls);
                }
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                throw;
            }
            finally
            {
                Logger.LogPerformance("GetMasalariGetir");
            }
        }

        /// <summary>
        /// Adds an item to a table through Db.MasaUrunEkle, then recomputes and saves the open
        /// bill's Tutar. The procedure's return value is sent back as trimmed text.
        /// </summary>
        [HttpPost]
        [Route("MasaUrunEkle")]
        [ResponseType(typeof(string))]
        public async Task<IHttpActionResult> MasaUrunEkle([FromBody] MasaUrunEkleParams data)
        {
            try
            {
                // Only a quantity that parses to zero or less is rejected. Text that does not
                // parse passes on to the procedure unchanged.
                if (decimal.TryParse(data.miktar, out decimal miktar) && miktar <= decimal.Zero)
                {
                    throw new ArgumentException(data.miktar);
                }

                var retval = await Db.MasaUrunEkle(data);
                
                // masaId must be numeric text, or int.Parse throws. An open bill for the table
                // must also exist after the insert, or AdisyonTutarGuncelle fails on the null.
                var masaId = int.Parse(data.masaId);
                var adisyon =
                    Db.RestaurantAdisyonUst.FirstOrDefault(i => i.MasaID == masaId && i.Acik);
                AdisyonTutarGuncelle(adisyon);
                await Db.SaveChangesAsync();

                return Ok(retval.ToString().Trim());
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                throw;
            }
        }
        
        [HttpGet]
        [Route("Products")]
        public IQueryable<Product> GetProducts()
        {
            return Db.GetProducts();
        }

        /// <summary>
        /// Returns the menu sub-items of an item, or null when the ID or the list is null. Other
        /// code here uses the same lookup to find swapped sub-items.
        /// </summary>
        [HttpGet]
        [Route("Menu/{kalemId}")]
        public IQueryable<MenuResult> GetMenu(int? kalemId)
        {
            if(kalemId == null)
                return null;

            var list=Db.GetMenu(kalemId);
            if (list == null)
                return null;
            return list.AsQueryable();
        }
        [HttpGet]
        [Route("MenuDetay/{urunGrupId}/{ustStokId}")]
        public IQueryable<RestaurantUrunGrubuKalemAlt> GetMenuDetail(int urunGrupId, int ustStokId)
        {
            return Db.GetMenuDetail(urunGrupId, ustStokId);
        }
        /// <summary>
        /// Swaps a menu sub-item through Db.MenuDegisimiYap. Failures return a 500 result.
        /// </summary>
        [HttpPost]
        [Route("MenuDegisim/{id}/{kalemId}/{idDegisen}")]
        public async Task<IHttpActionResult> MenuDegisimiYap(int id, int kalemId, int idDegisen) 
        {
            try
            {
                await Db.MenuDegisimiYap(id, kalemId, idDegisen);
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }
            return Ok();
        }
        /// <summary>
        /// Reverts a menu sub-item swap. It has the same error handling as MenuDegisimiYap.
        /// </summary>
        [HttpPost]
        [Route("MenuDegisimGeriAl/{id}/{kalemId}")]
        public async Task<IHttpActionResult> MenuDegisimGeriAl(int id, int kalemId)
        {
            try
            {
                await Db.MenuDegisimGeriAl(id, kalemId);
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }
            return Ok();
        }


        /// <summary>
        /// Moves items from one table to another inside one database transaction. It returns
        /// whether the source table was closed because it became empty.
        /// </summary>
        [HttpPost]
        [Route("TableTransfer")]
        [ResponseType(typeof(bool))]
        public async Task<IHttpActionResult> TransferTableItemsAsync([FromBody] List<TransferTableItemParams> data)
        {
            // Every transfer and the closing step share this transaction, so a failure at any
            // point rolls back all of them together.
            using (var t = Db.Database.BeginTransaction())
            {
                var closed = false;
                try
                {
                    // The source table comes from the first entry only. A null or empty list gives
                    // int.MinValue, and any negative ID returns 404 before anything changes.
                    var masaId = data.FirstOrDefault()?.EskiMasaId ?? int.MinValue;
                    if (masaId < 0)
                    {
                        return NotFound();
                    }

                    foreach (var item in data)
                    {
                        await Db.TransferTableItem(item);
                    }

                    // CloseEmptyTable catches its own errors and returns false, so a failed close
                    // still lets the transfer commit.
                    closed = CloseEmptyTable(masaId);

                    t.Commit();
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    Core.Logger.WriteException(ex);
                    return InternalServerError(ex);
                }

                return Ok(closed);
            }
        }

        /// <summary>
        /// Closes the table when its current bill has no active items. It clears the table's
        /// fields, marks the bill as not open, and returns true only when that was saved.
        /// </summary>
        private bool CloseEmptyTable(int masaId)
        {
            try
            {
                // Waits synchronously on the procedure that returns the table's current bill. A
                // missing result throws, which is logged, and false is returned.
                var adisyonNo = Db.p_RestaurantAdisyonUstGetir(masaId).Result.AdisyonNo;
                // A bill that still has any item that is not cancelled and not deleted keeps the
                // table open.
                if (Db.RestaurantAdisyonKalem.Any(k =>
                    k.AdisyonNo == adisyonNo && k.Silindi != true && k.Iptal != true))
                {
                    return false;
                }

                var masa = Db.RestaurantMasalar.First(m => m.ID == masaId);
                masa.Dolu = false;
                masa.Kullanici = "";
                masa.Sureli = false;
                masa.TarifeTipi = "";
                masa.AdisyonID = null;
                // First throws when no bill row matches both table and number. The catch then
                // returns false, and nothing has been saved yet.
                Db.RestaurantAdisyonUst.First(a => a.MasaID == masaId && a.AdisyonNo == adisyonNo).Acik = false;
                Db.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return false;
            }
        }

        /// <summary>
        /// Runs Db.PrintCheck on a thread-pool thread and discards its result. Exceptions reach the
        /// await and become a 500 result.
        /// </summary>
        [HttpPost]
        [Route("PrintCheck")]
        public async Task<IHttpActionResult> PrintCheck([FromBody] CheckParams data)
        {
            try
            {
                await Task.Run(() =>
                {
                    return Db.PrintCheck(data.Sifre, data.MasaId, data.AdisyonNo, data.SirketKodu);
                });
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }

            return Ok();
        }

        /// <summary>
        /// Records a delivered quantity for a kitchen item. Errors are only logged, and the client
        /// always receives 200 OK; the four actions that follow handle errors the same way.
        /// </summary>
        [HttpPost]
        [Route("MutfakUrunTeslimEt")]
        public async Task<IHttpActionResult> MutfakUrunTeslimEt(MutfakDurumGuncelle data)
        {
            try
            {
                await Task.Run(() => { return Db.MutfakUrunTeslimEt(data.MasaID, data.AdisyonNo, data.KalemID, data.TeslimEdilenMiktar); });
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
            }

            return Ok();
        }

        [HttpPost]
        [Route("MasaUzeriTarihGuncelle")]
        public async Task<IHttpActionResult> MasaUzeriTarihGuncelle(MutfakDurumGuncelle data)
        {
            try
            {
                await Task.Run(() => { return Db.MasaUzeriTarihDuzenle(data.MasaID, data.AdisyonNo); });
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
            }

            return Ok();
        }
        
        [HttpPost]
        [Route("AdisyonGarsonGonderildi")]
        public async Task<IHttpActionResult> AdisyonGarsonGonderildi(MutfakDurumGuncelle data)
        {
            try
            {
                await Task.Run(() => { return Db.AdisyonGarsonGonderildi(data.MasaID, data.AdisyonNo); });
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
            }

            return Ok();
        }
        [HttpPost]
        [Route("AdisyonHesapGonderildi")]
        public async Task<IHttpActionResult> AdisyonHesapGonderildi(MutfakDurumGuncelle data)
        {
            try
            {
                await Task.Run(() => { return Db.AdisyonHesapGonderildi(data.MasaID, data.AdisyonNo); });
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
            }

            return Ok();
        }
        [HttpPost]
        [Route("MasalaraDonuldu")]
        public async Task<IHttpActionResult> MasalaraDonuldu(MutfakDurumGuncelle data)
        {
            try
            {
                await Task.Run(() => { return Db.MasalaraDonuldu(); });
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
            }

            return Ok();
        }

        /// <summary>
        /// Marks every kitchen item of the bill as delivered. Only AdisyonNo from the payload is
        /// used.
        /// </summary>
        [HttpPost]
        [Route("MutfakTumunuTeslimEt")]
        public async Task<IHttpActionResult> MutfakTumunuTeslimEt(MutfakDurumGuncelle data)
        {
            try
            {
                await Task.Run(() => { return Db.MutfakTumunuTeslimEt(data.AdisyonNo); });
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
            }

            return Ok();
        }

        /// <summary>
        /// Returns true when any quantity on the bill is still unprinted, with cancelled and
        /// deleted rows included in the sum. For example, items at 2 ordered, 1 printed and 1
        /// ordered, 1 printed give 1 &gt; 0, which is true.
        /// </summary>
        [HttpGet]
        [Route("CheckPrintBillItems/{masaId}/{adisyonNo}/{sirketKodu}")]
        [ResponseType(typeof(bool))]
        public async Task<IHttpActionResult> CheckPrintBillItems(int masaId, string adisyonNo, string sirketKodu)
        {
            try
            {
                // The cast to decimal? makes an empty bill return a null sum instead of throwing,
                // and null > 0 is false.
                var result = Db.RestaurantAdisyonKalem.Where(k =>
                                 k.MasaID == masaId && k.AdisyonNo == adisyonNo)
                             .Select(k => (decimal?)((k.Miktar ?? 0) - (k.YazdirilanMiktar ?? 0)))
                             .Sum() >
                             0;
                return Ok(result);
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }
        }

        /// <summary>
        /// Sends a print request for the bill's items. All flags from the payload go to
        /// Db.PrintBillItems unchanged.
        /// </summary>
        [HttpPost]
        [Route("PrintBillItems")]
        public async Task<IHttpActionResult> PrintBillItems([FromBody] PrintBillItemParams data)
        {
            try
            {
                await Db.PrintBillItems(data.MasaId, data.AdisyonNo, data.SirketKodu, data.Reprint, data.mars, data.kisit, data.buttonID);
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }

            return Ok();
        }
        /// <summary>
        /// Returns the value from p_MarsPriorityGetir as trimmed text. On failure a 500 result is
        /// returned, so the starting value of sonuc is never sent.
        /// </summary>
        [HttpPost]
        [Route("MarsPriorityGetir")]
        public async Task<IHttpActionResult> MarsPriorityGetir([FromBody] MarsPriority data)
        {
            int sonuc = -444;
            try
            {
                sonuc = await Db.p_MarsPriorityGetir( data.MasaID, data.AdisyonNo);
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }

            return Ok(sonuc.ToString().Trim());
        }
        /// <summary>
        /// Has the database recompute the total for the given table and bill.
        /// </summary>
        [HttpPost]
        [Route("AdisyonTutariYenile")]
        public async Task<IHttpActionResult> AdisyonTutariYenile([FromBody] MarsPriority data)
        {
            try
            {
                await Db.p_RestaurantAdisyonTutarGuncelle(data.MasaID, data.AdisyonNo);
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }

            return Ok();
        }
        
        /// <summary>
        /// Changes an item's quantity and/or note, then updates the bill total both in memory and
        /// through the stored procedure. It returns 404 for an unknown item ID.
        /// </summary>
        [HttpPost]
        [Route("EditBillItem")]
        public async Task<IHttpActionResult> EditBillItem([FromBody] EditBillItemInfo info)
        {
            // Items at or above this Indirim value are priced at zero, which is the same cutoff
            // that GetKalanTutar and AdisyonTutarGuncelle use.
            var ikramIndirimeAktarmaTutar = 100;
            try
            {
                var kalem = await Db.RestaurantAdisyonKalem.FindAsync(info.Id);
                if (kalem == null)
                {
                    return NotFound();
                }

                // A null Miktar leaves quantity and amount unchanged. For example, setting Miktar
                // 3 on an item with Fiyat 12.5 and Indirim 0 gives Tutar 37.5, while Indirim 100
                // gives 0.
                if (info.Miktar != null)
                {
                    var miktarFarki = kalem.Miktar - info.Miktar;
                    kalem.Miktar = info.Miktar;
                    kalem.Tutar = (kalem.Indirim ?? 0) < ikramIndirimeAktarmaTutar ? kalem.Miktar * kalem.Fiyat : 0;
                }

                // A null note is left as is, while an empty string clears it.
                if (info.Aciklama != null)
                {
                    kalem.Aciklama = info.Aciklama;
                }

                // Saving first means that the SUM query in AdisyonTutarGuncelle reads the item's
                // new Tutar from the database.
                await Db.SaveChangesAsync();

                var adisyon =
                    Db.RestaurantAdisyonUst.FirstOrDefault(i => i.AdisyonNo == kalem.AdisyonNo);
                
                // The bill is found by number only. When it is missing, the null causes an
                // exception here, which becomes a 500 result after the item change has already
                // been saved.
                AdisyonTutarGuncelle(adisyon);
                await Db.p_RestaurantAdisyonTutarGuncelle(adisyon.MasaID, adisyon.AdisyonNo);
                await Db.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }

            return Ok();
        }

        /// <summary>
        /// Passes an item ID and quantity to the kitchen quantity-reduction procedure.
        /// </summary>
        [HttpPost]
        [Route("KalemMiktariAzalt")]
        public async Task<IHttpActionResult> KalemMiktariAzalt([FromBody] EditBillItemInfo info)
        {
            try
            {
                await Db.p_MutfakMiktarAzaltmaİslemleri(info.Id, info.Miktar);
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }

            return Ok();
        }

        /// <summary>
        /// Passes the item ID and quantity to p_MutfakDurumuDuzenle. The fixed empty string and
        /// zeros are always the remaining arguments.
        /// </summary>
        [HttpPost]
        [Route("MutfakDurumuDuzenle")]
        public async Task<IHttpActionResult> MutfakDurumuDuzenle([FromBody] EditBillItemInfo info)
        {
            try
            {
                await Db.p_MutfakDurumuDuzenle(info.Id, info.Miktar, "", 0, 0, 0, 0);
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }

            return Ok();
        }

        /// <summary>
        /// Reports whether MutfakEkraniKullan is exactly "E". A missing row or an error gives false
        /// instead of a failure.
        /// </summary>
        [HttpPost]
        [Route("MutfakParametreKontrol")]
        [ResponseType(typeof(bool))]
        public async Task<IHttpActionResult> MutfakParametreKontrol()
        {
            try
            {
                // ToList loads every parameter row before filtering, so the filter runs in memory.
                string parametre = Db.Parametreler.ToList().Where(i => i.ParametreAdi == "MutfakEkraniKullan")
                    .Select(i => i.Deger).FirstOrDefault();
                if (parametre == "E")
                {
                    return Ok(true);
                }
                else
                {
                    return Ok(false);
                }
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return Ok(false);
            }
        }

        /// <summary>
        /// Cancels some or all of an item's quantity, applies the kitchen reduction, and refreshes
        /// the bill total. It returns 404 for an unknown item.
        /// </summary>
        [HttpPost]
        [Route("CancelBillItem")]
        public async Task<IHttpActionResult> CancelBillItem([FromBody] EditBillItemInfo info)
        {
            try
            {
                var kalem = await Db.RestaurantAdisyonKalem.FindAsync(info.Id);
                if (kalem == null)
                {
                    return NotFound();
                }

                // The deletion procedure runs only when the requested quantity is smaller than the
                // item's quantity. For example, 2 of 5 runs it, but 5 of 5, or a null request,
                // does not.
                if (info.Miktar < kalem.Miktar)
                {
                    await Db.p_RestaurantAdisyonKalemSil(info.Id, info.Kullanici, info.Aciklama, null,
                        info.Miktar ?? 0);
                }

                // The kitchen reduction runs in every case, including when the deletion procedure
                // was skipped.
                await Db.p_MutfakMiktarAzaltmaİslemleri(info.Id, info.Miktar);

                var adisyon =
                    Db.RestaurantAdisyonUst.FirstOrDefault(i => i.AdisyonNo == kalem.AdisyonNo);
                AdisyonTutarGuncelle(adisyon);
                await Db.p_RestaurantAdisyonTutarGuncelle(adisyon.MasaID, adisyon.AdisyonNo);
                await Db.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }

            return Ok();
        }

        /// <summary>
        /// Sets the bill's Tutar to the sum of its active items below Indirim 100, plus Garsoniye.
        /// For example, items of 40 and 20 plus Garsoniye 5 give 65. When no item qualifies, SQL
        /// SUM gives null and the total becomes null.
        /// </summary>
        private void AdisyonTutarGuncelle(RestaurantAdisyonUst adisyon)
        {
            adisyon.Tutar = Db.RestaurantAdisyonKalem
                .Where(i => i.AdisyonNo == adisyon.AdisyonNo && i.Silindi != true && i.Iptal != true && (i.Indirim??0) < 100)
                .Sum(i => i.Tutar) + (adisyon.Garsoniye ?? 0);
        }

        /// <summary>
        /// Sorts an item into a display category. Cancellation comes first, then Indirim of 100 or
        /// more, then any positive Indirim, then the menu flag. A null Indirim fails both
        /// comparisons, so an item with Indirim 50 and Menu true still gets "INDIRIM".
        /// </summary>
        private string GetFormat(p_RestaurantAdisyonKalemleriGetir_Result k)
        {
            if (k.Iptal == true || k.Silindi == true)
            {
                return "IPTAL";
            }

            if (k.Indirim >= 100)
            {
                return "IKRAM";
            }

            if (k.Indirim > 0)
            {
                return "INDIRIM";
            }

            if (k.Menu==true)
            {
                return "MENU";
            }
            
            return "";
        }

        /// <summary>
        /// Returns the background colour for an item, using the same precedence as GetFormat. Menu
        /// items and plain items get the same value.
        /// </summary>
        private string GetColor(p_RestaurantAdisyonKalemleriGetir_Result k)
        {
            if (k.Iptal == true || k.Silindi == true)
            {
                return "#c0392b";
            }

            if (k.Indirim >= 100)
            {
                return "#16a085";
            }

            if (k.Indirim > 0)
            {
                return "#ecf0f1";
            }

            if (k.Menu == true)
            {
                return "#ffffff";
            }

            return "#ffffff";
        }

        /// <summary>
        /// Returns the text colour for an item, using the same precedence as GetFormat. Both
        /// discount categories share one value.
        /// </summary>
        private string GetFontColor(p_RestaurantAdisyonKalemleriGetir_Result k)
        {
            if (k.Iptal == true || k.Silindi == true)
            {
                return "#ecf0f1";
            }

            if (k.Indirim >= 100)
            {
                return "#ffffff";
            }

            if (k.Indirim > 0)
            {
                return "#ffffff";
            }

            if (k.Menu==true)
            {
                return "#2980b9";
            }

            return "#000000";
        }

        /// <summary>
        /// Builds the display list for a bill from the stored-procedure rows. It then adds the
        /// prices of swapped menu sub-items to each item's amount. Stages are timed as "Linq" and
        /// "Loop", and the performance log is written in finally.
        /// </summary>
        [HttpGet]
        [Route("GetBillItems/{tableId}/{billNr}")]
        public IList<BillItem> GetBillItems(int tableId, string billNr)
        {
            Chronometer.Start();

            try
            {
                var query = Db.p_RestaurantAdisyonKalemleriGetir(tableId, billNr);
                // Tutar is the unpaid quantity times Fiyat, and zero for Indirim of 100 or more.
                // Missing kitchen quantities are shown as 0. ExtraExtra adds the unprinted marker
                // from GetY after Saat.
                var all = query.Select(k =>
                    new BillItem
                    {
                        StokId = k.StokId ?? 0,
                        Birim = k.Birim,
                        ID = k.ID,
                        Miktar = k.Miktar ?? 0,
                        StokIsim = k.StokIsim,
                        Tutar = GetKalanTutar(k),
                        Aciklama = k.Aciklama,
                        YazdirilanMiktar = k.YazdirilanMiktar ?? 0,
                        OdenecekMiktar = (k.Miktar ?? 0) - k.OdenenMiktar,
                        MiktarText = GetMiktarText(k),
                        Format = GetFormat(k),
                        Color = GetColor(k),
                        FontColor = GetFontColor(k),
                        BeklemedeMiktari = k.BeklemedeMiktari == null ? 0 : k.BeklemedeMiktari,
                        HazirlaniyorMiktari = k.HazirlaniyorMiktari == null ? 0 : k.HazirlaniyorMiktari,
                        HazirMiktari = k.HazirMiktari == null ? 0 : k.HazirMiktari,
                        TeslimEdilenMiktar = k.TeslimEdilenMiktar == null ? 0 : k.TeslimEdilenMiktar,
                        ExtraExtra = k.Saat + GetY(k.Miktar, k.YazdirilanMiktar)
                    }).ToList();
                
                Chronometer.Lap("Linq");
                
                foreach (var i in all)
                {
                    // IKRAM items stay at zero, so swapped sub-item prices are not added to them.
                    if (i.Format == "IKRAM")
                    {
                        continue;
                    }
                    var result = Db.GetMenu(i.ID)?.Where(j => j.IdDegisen != null);
                    if (result != null && result.Any())
                    {
                        // Sub-item prices are multiplied by the full Miktar, not by the unpaid
                        // amount. For example, Fiyat 30, Miktar 2, OdenenMiktar 1 and a swapped
                        // sub at 5 give 30 + 10 = 40.
                        i.Tutar += (result.Sum(j => j.Fiyat) ?? 0) * i.Miktar;
                    }
                }

                Chronometer.Lap("Loop");
                return all;
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                throw;
            }
            finally
            {
                Logger.LogPerformance("GetBillItems");
            }
        }

        /// <summary>
        /// Returns the unprinted marker when more has been ordered than printed. For example, 3
        /// ordered and 2 printed give the marker.
        /// </summary>
        private string GetY(decimal? miktar, decimal? yazdirilanMiktar)
        {
            var value = (miktar ?? 0) - (yazdirilanMiktar ?? 0);
            return value > 0 ? " (Yazdırılmadı)" : "";
        }
        
        /// <summary>
        /// Charges only the unpaid part of the quantity. For example, Fiyat 10, Miktar 3 and
        /// OdenenMiktar 1 give 20.
        /// </summary>
        private static decimal GetKalanTutar(p_RestaurantAdisyonKalemleriGetir_Result k)
        {
            const int ikramlar = 100;

            return (k.Indirim ?? 0) < ikramlar ? (k.Fiyat ?? 0) * GetKalanMiktar(k) : 0;
        }

        /// <summary>
        /// When something is paid, shows the unpaid quantity followed by the paid amount in
        /// brackets, for example "2 (+1) ADET". Otherwise it shows the full quantity. "0.###" drops
        /// trailing zeros, so 1.500 appears as 1.5 in the current culture's format.
        /// </summary>
        private static string GetMiktarText(p_RestaurantAdisyonKalemleriGetir_Result k)
        {
            return k.OdenenMiktar != 0
                ? string.Format("{0} (+{1}) {2}", GetKalanMiktar(k).ToString("0.###"),
                    k.OdenenMiktar.ToString("0.###"), k.Birim)
                : string.Format("{0} {1}", (k.Miktar ?? 0).ToString("0.###"), k.Birim);
        }

        /// <summary>
        /// Gives the quantity that is not yet paid. A null Miktar counts as zero, so a paid amount
        /// alone makes the result negative.
        /// </summary>
        private static decimal GetKalanMiktar(p_RestaurantAdisyonKalemleriGetir_Result k)
        {
            return (k.Miktar ?? 0) - k.OdenenMiktar;
        }

        /// <summary>
        /// Returns one item from the table row, not from the procedure. Tutar is the stored Tutar,
        /// OdenecekMiktar is the full quantity, and paid amounts are ignored. It returns 404 when
        /// the ID is unknown.
        /// </summary>
        [HttpGet]
        [Route("GetBillItem/{id}")]
        [ResponseType(typeof(BillItem))]
        public async Task<IHttpActionResult> GetBillItem(int id)
        {
            try
            {
                const int ikramlar = 100;
                var k = await Db.RestaurantAdisyonKalem.FindAsync(id);
                if (k == null)
                {
                    return NotFound();
                }

                var ret = new BillItem
                {
                    StokId = k.StokID ?? 0,
                    Aciklama = k.Aciklama,
                    Birim = k.Birim,
                    ID = k.ID,
                    Miktar = k.Miktar ?? 0,
                    StokIsim = k.StokIsim,
                    Tutar = (k.Indirim ?? 0) < ikramlar ? k.Tutar : 0,
                    YazdirilanMiktar = k.YazdirilanMiktar ?? 0,
                    OdenecekMiktar = k.Miktar ?? 0
                };
                
                // Uses this controller's GetMenu, which returns null for a missing list. The
                // null-conditional stops the filtering in that case.
                var result = GetMenu(ret.ID)?.Where(j => j.IdDegisen != null);
                if (result != null && result.Any())
                {
                    // Each swapped sub-item adds its Fiyat times the item's Miktar. A null Fiyat
                    // makes that product null, and Sum skips it.
                    ret.Tutar += result.Sum(j => j.Fiyat * ret.Miktar);
                }

                return Ok(ret);
            }
            catch (Exception ex)
            {
                Core.Logger.WriteException(ex);
                return InternalServerError(ex);
            }
        }
    }
}
