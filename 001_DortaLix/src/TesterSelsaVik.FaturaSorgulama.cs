/*
 * Queries an e-invoice web service through the shared _service client and _requestHeader, and
 * turns the answers into shared state on this class and on Entities.FormValues. The listing method
 * builds a search key from optional filters, times the call through Measure, and rebuilds two
 * DataTables: FaturaListesi with 35 named columns plus Turkish status notes, and Liste with 47
 * untyped columns. The status method copies one invoice's status fields into
 * FormValues.invoiceStatusElements, and the mark method sends two fixed mark-as-read requests. The
 * first two methods share one pattern: failures are logged, stored in FormValues and written
 * through HataKayitlariKaydet, and a finally block adds the single FormParameters result to the
 * returned list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using DortaLix.Entities;
using DortaLix.EdmService;
using System.Linq;
using Newtonsoft.Json;
using NLog;
using System.Data.SqlClient;
using System.Net.Mail;
namespace DortaLix
{
    public partial class TesterSelsaVik
    {
        /// <summary>
        /// gelen veya giden fatura listesini listeler
        /// </summary>
        /// <param name="faturano">Fatura No</param>
        /// <param name="VknNo">vkn nosu | karsı tarafın vkn nosu</param>
        /// <param name="OlusturmaBaslangicTarihi">olsuturulma başlangıç tarihi(aramaya belirtilen tarihten başlar)</param>
        /// <param name="OlusturmaBitisTarihi">olsuturulma bitiş tarihi(aramayı bu tarihe kadar yapar)</param>
        /// <param name="FaturaBaslangicTarihi">faturanın kesildiği tarih</param>
        /// <param name="FaturaBitisTarihi">faturanın kesildiği tarih</param>
        /// <param name="FaturaDurumuFiltre">kabul edilenler gelenler IN | kabul edilenler gidenler OUT</param>
        /// <returns></returns>
        public List<FormParameters> Current_GetInvoice(bool downloadcontent = false, string contenttype = "XML",
                                                            bool read_included = false, string direction = "OUT",
                                                            string faturano = null,
                                                            string VknNo = null,
                                                            string OlusturmaBaslangicTarihi = "0001-01-01",
                                                            string OlusturmaBitisTarihi = "0001-01-01",
                                                            string FaturaBaslangicTarihi = "0001-01-01",
                                                            string FaturaBitisTarihi = "0001-01-01",
                                                            string FaturaDurumuFiltre = null,
                                                            bool ArşivlenenleriDahilEt = false)
        {
            #region Fatura Listele

            // Builds one GetInvoice search from the optional filters, calls the service through
            // Measure, and rebuilds FaturaListesi and Liste from the returned INVOICE array.
            // Failures inside the try go to one of three handlers, which log the error, store it
            // in Entities.FormValues and record it through HataKayitlariKaydet, so the caller gets
            // a list back rather than an exception.
            logger.Info("GetInvoice test...");

            // Both objects are created outside the try so the finally block can add sameObject on
            // every path. If the failure comes before Measure returns, the caller gets one
            // FormParameters whose timing fields are still at their defaults.
            List<FormParameters> addToList = new List<FormParameters>();
            FormParameters sameObject = new FormParameters();
            try
            {
                // request SERVICE
                Entities.FormValues.invoiceElements = new string[10];

                // The search key is filled field by field below and attached to the request only
                // after every filter is set.
                GetInvoiceRequest request = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY request_search_key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                #region Tarihler
                // The parameter default "0001-01-01" and null both leave the creation start date
                // out, because its Specified flag is false. Any other string is parsed by
                // Convert.ToDateTime under the current culture, and an empty or unparsable string
                // throws FormatException, which the general handler catches.
                if (OlusturmaBaslangicTarihi == "0001-01-01" || OlusturmaBaslangicTarihi == null)
                    request_search_key.CR_START_DATESpecified = false;
                else
                {
                    request_search_key.CR_START_DATESpecified = true;
                    request_search_key.CR_START_DATE = Convert.ToDateTime(OlusturmaBaslangicTarihi);
                }

                if (OlusturmaBitisTarihi == "0001-01-01" || OlusturmaBitisTarihi == null)
                    request_search_key.CR_END_DATESpecified = false;
                else
                {
                    request_search_key.CR_END_DATESpecified = true;
                    // Adding one day moves the bound from the start of the given day to the start
                    // of the next one. An input that carries a time of day is shifted by the same
                    // 24 hours.
                    request_search_key.CR_END_DATE = Convert.ToDateTime(OlusturmaBitisTarihi).AddDays(1);
                }

                // The invoice-date pair is independent of the creation-date pair, so both ranges
                // can be sent together and each side can be open-ended.
                if (FaturaBaslangicTarihi == "0001-01-01" || FaturaBaslangicTarihi == null)
                    request_search_key.START_DATESpecified = false;
                else
                {
                    request_search_key.START_DATESpecified = true;
                    request_search_key.START_DATE = Convert.ToDateTime(FaturaBaslangicTarihi);
                }

                if (FaturaBitisTarihi == "0001-01-01" || FaturaBitisTarihi == null)
                    request_search_key.END_DATESpecified = false;
                else
                {
                    request_search_key.END_DATESpecified = true;
                    // As with the creation end date, the invoice end date is pushed forward by
                    // exactly one day after parsing.
                    request_search_key.END_DATE = Convert.ToDateTime(FaturaBitisTarihi).AddDays(1);
                }
                #endregion

                // Only the exact string "IN" puts VknNo on RECEIVER; any other value, null
                // included, puts it on SENDER. The same FaturaDurumuFiltre value is also sent as
                // CONNECTORSTATUSDESCRIPTION below, so with "IN" both fields carry it.
                if (FaturaDurumuFiltre == "IN")
                    request_search_key.RECEIVER = VknNo;
                else
                    request_search_key.SENDER = VknNo;

                // direction is sent exactly as given, with no check against expected values; the
                // default is "OUT".
                request_search_key.DIRECTION = direction;

                //faturanın durumunu filtreler örn: sadece cevap bekleyenleri listelemek için
                request_search_key.CONNECTORSTATUSDESCRIPTION = FaturaDurumuFiltre;
                // With LIMITSpecified false the LIMIT element is not serialized, so no row cap is
                // requested. Both tables below get as many rows as the service returns.
                request_search_key.LIMITSpecified = false;
                request_search_key.READ_INCLUDED = read_included;  //okunmamışları ggetiriyor
                // READ_INCLUDED is always sent, so read_included decides whether invoices already
                // marked read are listed too.
                request_search_key.READ_INCLUDEDSpecified = true;
                // faturano narrows the search to one invoice number; its default is null.
                request_search_key.ID = faturano;

                //​arşivlenen faturaları getirir
                request_search_key.ISARCHIVED = ArşivlenenleriDahilEt;
                // Because ISARCHIVEDSpecified is true, a false ArşivlenenleriDahilEt is sent as an
                // explicit false rather than being omitted.
                request_search_key.ISARCHIVEDSpecified = true;

                request.HEADER_ONLY = downloadcontent ? "N" : "Y"; //tam içerik indirme için "N" olup temel bilgileri indirmek için "Y" gönderilir 
                // The match is exact and case-sensitive. "PDF" gives PDF and "ZIP" gives ZIP,
                // while any other value, such as "pdf", "Zip" or null, falls back to XML.
                request.INVOICE_CONTENT_TYPE = ((contenttype == "XML") ? INVOICE_CONTENT_TYPE.XML : ((contenttype == "PDF") ? INVOICE_CONTENT_TYPE.PDF : ((contenttype == "ZIP") ? INVOICE_CONTENT_TYPE.ZIP : INVOICE_CONTENT_TYPE.XML))); // indirilecek içeriğin tipi: "XML", "PDF" veya "ZIP"
                request.INVOICE_SEARCH_KEY = request_search_key;
                // _requestHeader is the class-wide header object; every request built in this file
                // is given the same instance.
                request.REQUEST_HEADER = _requestHeader;
                // Measure hands back an object array: slot 0 is the service result, slot 1 the
                // elapsed milliseconds as a boxed long, and slot 2 the action name. A different
                // boxed type in slot 1 or 2 would throw InvalidCastException into the general
                // handler.
                var response = Measure(_service.GetInvoice, request);
                var ret = (INVOICE[])response[0];
                var elapsedMs = (long)response[1];
                var actionName = (string)response[2];

                // Timing is stored as soon as the call returns, so it reaches the caller even if
                // building the tables fails afterwards.
                sameObject.ActionElapsedMs = elapsedMs;
                sameObject.ActionName = actionName;

                // Count() is LINQ over the array. A null ret throws ArgumentNullException here,
                // before either table is touched, so FaturaListesi and Liste keep the contents of
                // the previous call.
                logger.Info("{0} adet, OK", ret.Count());

                #region Datatable a doldurma

                // FaturaListesi is replaced with a new table each time execution reaches this
                // line, so a reference taken earlier keeps the old rows. The order in which
                // columns are added fixes the positional layout of the row array below.
                FaturaListesi = new DataTable();
                FaturaListesi.Columns.Add("FaturaNo", typeof(string));
                // KayitTarihi is the only non-string column; it is typed DateTime and receives
                // HEADER.CDATE.
                FaturaListesi.Columns.Add("KayitTarihi", typeof(DateTime));
                FaturaListesi.Columns.Add("GondericiAdi", typeof(string));
                FaturaListesi.Columns.Add("AliciAdi", typeof(string));
                FaturaListesi.Columns.Add("ZarfBilgisi", typeof(string));
                FaturaListesi.Columns.Add("MailAdresi", typeof(string));
                FaturaListesi.Columns.Add("UUID", typeof(string));
                FaturaListesi.Columns.Add("GibStatuCode", typeof(string));
                FaturaListesi.Columns.Add("GibDurumuAciklama", typeof(string));
                FaturaListesi.Columns.Add("FaturaTarihi", typeof(string));
                // GibFaturaTuru is filled from HEADER.PROFILEID, while FaturaTipi further down
                // takes HEADER.INVOICE_TYPE.
                FaturaListesi.Columns.Add("GibFaturaTuru", typeof(string));
                // MusteriVkn takes HEADER.RECEIVER whatever the direction of the invoice.
                FaturaListesi.Columns.Add("MusteriVkn", typeof(string));
                FaturaListesi.Columns.Add("ResponseKodu", typeof(string));
                FaturaListesi.Columns.Add("ResponseAciklama", typeof(string));
                FaturaListesi.Columns.Add("Durumu", typeof(string));
                FaturaListesi.Columns.Add("DurumAciklama", typeof(string));
                FaturaListesi.Columns.Add("Tutar", typeof(string));
                FaturaListesi.Columns.Add("FaturaTipi", typeof(string));
                FaturaListesi.Columns.Add("FaturaGonderilmeTipi", typeof(string));
                FaturaListesi.Columns.Add("GumrukİhracatTarihi", typeof(string));
                FaturaListesi.Columns.Add("GumrukTescilNo", typeof(string));
                FaturaListesi.Columns.Add("GumrukRefNo", typeof(string));
                FaturaListesi.Columns.Add("EArsivUUID", typeof(string));
                FaturaListesi.Columns.Add("EArsivRaporTarihi", typeof(string));
                FaturaListesi.Columns.Add("EArsivDurumKodu", typeof(string));
                FaturaListesi.Columns.Add("EArsivDurumAciklamasi", typeof(string));
                FaturaListesi.Columns.Add("EArsivIptalUUID", typeof(string));
                FaturaListesi.Columns.Add("EArsivIptalRaporTarihi", typeof(string));
                FaturaListesi.Columns.Add("EArsivIptalDurumKodu", typeof(string));
                FaturaListesi.Columns.Add("EArsivIptalDurumAciklamasi", typeof(string));
                FaturaListesi.Columns.Add("ERPRefNo", typeof(string));
                // FaturaTuru receives HEADER.DIRECTION, so it shows the direction value the
                // service reports for each row.
                FaturaListesi.Columns.Add("FaturaTuru", typeof(string));
                FaturaListesi.Columns.Add("FaturaDurumu", typeof(string));
                FaturaListesi.Columns.Add("FaturaDurumAciklamasi", typeof(string));
                FaturaListesi.Columns.Add("ErpDurumu", typeof(string));

                // An empty array leaves FaturaListesi with its 35 columns and no rows, and Liste
                // is still rebuilt empty below.
                for (int iCounth = 0; iCounth < ret.Count(); iCounth++)
                {
                    // Both strings restart empty for each invoice, so a status that matches no
                    // case never inherits the previous row's texts.
                    string DurumAciklamasi="";
                    string ErpDurumu="";

                    // Maps the service status to a Turkish note and an ERP action hint. Unknown
                    // statuses hit default and leave both as empty strings, so the row is still
                    // added with blank FaturaDurumu, FaturaDurumAciklamasi and ErpDurumu columns.
                    switch (ret[iCounth].HEADER.STATUS)
                    {
                        // Each case compares the whole STATUS string exactly, including letter
                        // case and the spaces around the hyphen. A value differing in any
                        // character falls through to default.
                        case "RECEIVE - WAIT_SYSTEM_RESPONSE":
                            DurumAciklamasi = "Kabul/Red Yanıtı Bekliyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "RECEIVE - SUCCEED":
                            DurumAciklamasi = "Kabul Edildi";
                            ErpDurumu = "ERP ye alınabilir";
                            break;
                        // This case shares its note with RECEIVE - WAIT_SYSTEM_RESPONSE, but only
                        // this one tells the ERP side that an accept or reject answer has to be
                        // sent.
                        case "RECEIVE - WAIT_APPLICATION_RESPONSE":
                            DurumAciklamasi = "Kabul/Red Yanıtı Bekliyor";
                            ErpDurumu = "KABUL / RED yantı verilmelidir";
                            break;
                        case "ACCEPT - PROCESSING":
                            DurumAciklamasi = "Kabul Yanıtı Gönderimi Başladı";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "ACCEPT - WAIT_GIB_RESPONSE":
                            DurumAciklamasi = "Kabul Yanıtı Gönderimi Devam Ediyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "ACCEPT - WAIT_SYSTEM_RESPONSE":
                            DurumAciklamasi = "Kabul Yanıtı Gönderimi Devam Ediyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        // This case, REJECT - SUCCEED and CANCELLED - SUCCEED set the hint to an
                        // empty string. That gives the same ErpDurumu cell as an unknown status,
                        // but with a non-empty note.
                        case "ACCEPT - SUCCEED":
                            DurumAciklamasi = "Kabul Yanıtı Gönderildi";
                            ErpDurumu = "";
                            break;
                        // The two FAILED answer statuses are the only ones whose hint asks for the
                        // same answer to be sent again.
                        case "ACCEPT - FAILED":
                            DurumAciklamasi = "Kabul Yanıtı İletilemedi";
                            ErpDurumu = "KABUL yanıtı tekrar gönderilmeli";
                            break;
                        case "REJECT - PROCESSING":
                            DurumAciklamasi = "Red Yanıtı Gönderimi Başladı";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "REJECT - WAIT_GIB_RESPONSE":
                            DurumAciklamasi = "Red Yanıtı Gönderimi Devam Ediyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "REJECT - WAIT_SYSTEM_RESPONSE":
                            DurumAciklamasi = "Red Yanıtı Gönderimi Devam Ediyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "REJECT - SUCCEED":
                            DurumAciklamasi = "Red Yanıtı Gönderildi";
                            ErpDurumu = "";
                            break;
                        case "REJECT - FAILED":
                            DurumAciklamasi = "Red Yanıtı İletilemedi";
                            ErpDurumu = "RED yanıtı tekrar gönderilmeli";
                            break;
                        case "UNKNOWN - UNKNOWN":
                            DurumAciklamasi = "Cevap Bekliyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "PACKAGE - PROCESSING":
                            DurumAciklamasi = "Zarflama Yapılıyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        // Only this exact text matches; other PACKAGE statuses are handled by the
                        // general rule above.
                        case "PACKAGE - FAIL":
                            DurumAciklamasi = "Zarflamada Hata Oluştu";
                            ErpDurumu = "iptal ve yeniden gönderim işlemi yapılmalıdır";
                            break;
                        case "SEND - PROCESSING":
                            DurumAciklamasi = "Gönderim İşlemi Devam Ediyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "SEND - WAIT_GIB_RESPONSE":
                            DurumAciklamasi = "Gönderim İşlemi Devam Ediyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "SEND - WAIT_SYSTEM_RESPONSE":
                            DurumAciklamasi = "Gönderim İşlemi Devam Ediyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        case "SEND - FAILED":
                            DurumAciklamasi = "Gönderim Hatası";
                            ErpDurumu = "Fatura düzeltilip aynı fatura no ile tekrar gönderilmelidir";
                            break;
                        // The hint literal contains two line breaks and the source indentation
                        // spaces. Both the ErpDurumu and FaturaDurumAciklamasi cells therefore
                        // hold a three-line text with leading spaces on its later lines.
                        case "SEND - SUCCEED":
                            DurumAciklamasi = "E-Posta Gönderildi";
                            ErpDurumu = "Fatura alıcısı tarafından alındı.\r\n                                Temel fatura için bu durum son durumdur.E-Arşiv faturada posta adresi verildi ise, \r\n                                E-posta gönderildi anlamındadır, ancak alıcısına ulaştığı anlamına gelmemektedir.";
                            break;
                        case "SEND - WAIT_APPLICATION_RESPONSE":
                            DurumAciklamasi = "Alıcıdan Yanıt Bekleniyor";
                            ErpDurumu = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                            break;
                        // ACCEPTED - SUCCEED and REJECTED - SUCCEED end up with the same hint
                        // text; only the note tells them apart.
                        case "ACCEPTED - SUCCEED":
                            DurumAciklamasi = "Kabul Edildi";
                            ErpDurumu = "ERP de kabul onayı verilebilir";
                            break;
                        case "REJECTED - SUCCEED":
                            DurumAciklamasi = "Red Edildi";
                            ErpDurumu = "ERP de kabul onayı verilebilir";
                            break;
                        case "CANCELLED - SUCCEED":
                            DurumAciklamasi = "İptal Edildi";
                            ErpDurumu = "";
                            break;
                        default:
                            break;
                    }

                    // Values are positional and must stay aligned with the 35 columns above. As in
                    // the despatch list, the note is the status (FaturaDurumu) and the hint its
                    // explanation (FaturaDurumAciklamasi); the hint also fills ErpDurumu.
                    // PAYABLE_AMOUNT.Value throws InvalidOperationException if the amount has no
                    // value, which aborts the whole listing into the general catch after earlier
                    // rows were already added.
                    this.FaturaListesi.Rows.Add(new object[] {ret[iCounth].ID,ret[iCounth].HEADER.CDATE,ret[iCounth].HEADER.SUPPLIER,ret[iCounth].HEADER.CUSTOMER,ret[iCounth].HEADER.ENVELOPE_IDENTIFIER,ret[iCounth].HEADER.FROM,ret[iCounth].UUID,ret[iCounth].HEADER.GIB_STATUS_CODE,ret[iCounth].HEADER.GIB_STATUS_DESCRIPTION,ret[iCounth].HEADER.ISSUE_DATE,ret[iCounth].HEADER.PROFILEID,ret[iCounth].HEADER.RECEIVER,ret[iCounth].HEADER.RESPONSE_CODE,ret[iCounth].HEADER.RESPONSE_DESCRIPTION,ret[iCounth].HEADER.STATUS,ret[iCounth].HEADER.STATUS_DESCRIPTION,ret[iCounth].HEADER.PAYABLE_AMOUNT.Value.ToString(),ret[iCounth].HEADER.INVOICE_TYPE,ret[iCounth].HEADER.INVOICE_SEND_TYPE,ret[iCounth].HEADER.EXPORT_GTB_FIILI_IHRACAT_TARIHI,ret[iCounth].HEADER.EXPORT_GTB_GCB_TESCILNO,ret[iCounth].HEADER.EXPORT_GTB_REFNO,ret[iCounth].HEADER.EARCHIVE_REPORT_UUID,ret[iCounth].HEADER.EARCHIVE_REPORT_SENDDATE,ret[iCounth].HEADER.EARCHIVE_REPORT_STATUS,ret[iCounth].HEADER.EARCHIVE_REPORT_STATUSDESC,ret[iCounth].HEADER.CANCEL_EARCHIVE_REPORT_UUID,ret[iCounth].HEADER.CANCEL_EARCHIVE_REPORT_SENDDATE,ret[iCounth].HEADER.CANCEL_EARCHIVE_REPORT_STATUS,ret[iCounth].HEADER.CANCEL_EARCHIVE_REPORT_STATUSDESC,ret[iCounth].HEADER.ERP_REFERENCE,ret[iCounth].HEADER.DIRECTION,DurumAciklamasi, ErpDurumu, ErpDurumu});
                }
                #endregion




                #region Scriptli sayfaya gonderirmek icin donusturme

                // Liste is recreated on every call, as FaturaListesi is, with 47 untyped columns,
                // one for each value of the row array below.
                Liste = new DataTable();
                // Columns added without arguments are named Column1 to Column47 by DataTable and
                // get its default string type. Consumers have to address them by position.
                for (int i = 0; i < 47; i++)
                {
                    Liste.Columns.Add();
                }
                // This second pass runs only after FaturaListesi has been filled without error, so
                // a failure in the first loop leaves Liste as the previous call built it.
                for (int iCounth = 0; iCounth < ret.Count(); iCounth++)
                {
                    // Unlike the first table, PAYABLE_AMOUNT goes in as the object itself rather
                    // than .Value, and the CDATE, export date, GIB code, ISACTIVE and issue-date
                    // Specified flags get their own columns. The trailing empty string fills
                    // column 47.
                    Liste.Rows.Add(new object[] {ret[iCounth].ID,ret[iCounth].HEADER.CDATE,ret[iCounth].HEADER.CANCEL_EARCHIVE_REPORT_SENDDATE,ret[iCounth].HEADER.CANCEL_EARCHIVE_REPORT_STATUS,ret[iCounth].HEADER.CANCEL_EARCHIVE_REPORT_STATUSDESC,ret[iCounth].HEADER.CANCEL_EARCHIVE_REPORT_UUID,ret[iCounth].HEADER.CDATESpecified,ret[iCounth].HEADER.CUSTOMER,ret[iCounth].HEADER.DIRECTION,ret[iCounth].HEADER.EARCHIVE,ret[iCounth].HEADER.EARCHIVE_REPORT_SENDDATE,ret[iCounth].HEADER.EARCHIVE_REPORT_STATUS,ret[iCounth].HEADER.EARCHIVE_REPORT_STATUSDESC,ret[iCounth].HEADER.EARCHIVE_REPORT_UUID,ret[iCounth].HEADER.ENVELOPE_IDENTIFIER,ret[iCounth].HEADER.ERP_REFERENCE,ret[iCounth].HEADER.EXPORT_GTB_FIILI_IHRACAT_TARIHI,ret[iCounth].HEADER.EXPORT_GTB_FIILI_IHRACAT_TARIHISpecified,ret[iCounth].HEADER.EXPORT_GTB_GCB_TESCILNO,ret[iCounth].HEADER.EXPORT_GTB_REFNO,ret[iCounth].HEADER.FILENAME,ret[iCounth].HEADER.FROM,ret[iCounth].HEADER.GIB_STATUS_CODE,ret[iCounth].HEADER.GIB_STATUS_CODESpecified,ret[iCounth].HEADER.GIB_STATUS_DESCRIPTION,ret[iCounth].HEADER.HASH,ret[iCounth].HEADER.INTERNETSALES,ret[iCounth].HEADER.INTERNETSALESDETAILS,ret[iCounth].HEADER.INVOICESERIAL_REQUESTED,ret[iCounth].HEADER.INVOICE_SEND_TYPE,ret[iCounth].HEADER.INVOICE_TYPE,ret[iCounth].HEADER.ISACTIVE,ret[iCounth].HEADER.ISACTIVESpecified,ret[iCounth].HEADER.ISSUE_DATE,ret[iCounth].HEADER.ISSUE_DATESpecified,ret[iCounth].HEADER.MOBILE,ret[iCounth].HEADER.PAYABLE_AMOUNT,ret[iCounth].HEADER.PROFILEID,ret[iCounth].HEADER.RECEIVER,ret[iCounth].HEADER.RESPONSE_CODE,ret[iCounth].HEADER.RESPONSE_DESCRIPTION,ret[iCounth].HEADER.SENDER,ret[iCounth].HEADER.STATUS,ret[iCounth].HEADER.STATUS_DESCRIPTION,ret[iCounth].HEADER.SUPPLIER,ret[iCounth].HEADER.TO,"" });
                }

                #endregion
            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                // fe.Detail is the service's typed error, turned into XML text by
                // xmlSerializeObject so it can be logged, exposed as ifHaveErrorDetail and passed
                // as the detail argument of HataKayitlariKaydet. This handler has to precede the
                // plain FaultException handler because FaultException<T> derives from it.
                var requestError = xmlSerializeObject(fe.Detail);
                var ifHaveError = fe;
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);

                // The message and the error objects go into static FormValues fields, so they stay
                // set until another call overwrites them.
                Entities.FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                Entities.FormValues.ifHaveError = ifHaveError;
                Entities.FormValues.ifHaveErrorDetail = requestError;

                // The record gets a section label, the local time as text, the exception's
                // ToString via concatenation, the XML detail, three empty fields and the method
                // name.
                HataKayitlariKaydet("Fatura Listeleme", DateTime.Now.ToString(), "" + ifHaveError, requestError, "", "", "", "Current_GetInvoice");
            }
            catch (FaultException fe)
            {
                // Reached for SOAP faults without a REQUEST_ERRORType detail. No detail XML exists
                // here, so ifHaveErrorDetail keeps whatever an earlier call stored and the detail
                // argument is empty.
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + fe.Code);
                logger.Error("FaultException fault details:" + fe.Data);
                logger.Error("FaultException fault message:" + fe.Message);
                logger.Error("FaultException fault reason:" + fe.Reason);
                logger.Error("FaultException :" + fe.ToString());
                Entities.FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                Entities.FormValues.ifHaveError = fe;

                HataKayitlariKaydet("Fatura Listeleme", DateTime.Now.ToString(), "" + fe, "", "", "", "", "Current_GetInvoice");
            }
            catch (Exception ex)
            {
                // Any other failure ends here, including unparsable date strings, a cast error on
                // Measure's slots, a null result array and a missing PAYABLE_AMOUNT value.
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
                Entities.FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                Entities.FormValues.ifHaveError = ex;

                HataKayitlariKaydet("Fatura Listeleme", DateTime.Now.ToString(), "" + ex, "", "", "", "", "Current_GetInvoice");
            }
            finally
            {
                // This runs after every outcome, so the returned list holds this one object on
                // success and on failure alike.
                addToList.Add(sameObject);
            }

            #endregion

            return addToList;
        }



        /// <summary>
        /// fatura durumu sorgulama
        /// </summary>
        /// <param name="invoiceno">faturanın numarası</param>
        /// <returns></returns>
        public List<FormParameters> Current_GetInvoiceStatus(string invoiceno)
        {
            #region Fatura Durumu Sorgula

            // Asks the service for one invoice's status by its number and copies the answer field
            // by field into FormValues.invoiceStatusElements. Timing, logging and error recording
            // follow the same pattern as the listing above.
            logger.Info("GetInvoiceStatus test...");

            List<FormParameters> addToList = new List<FormParameters>();
            FormParameters sameObject = new FormParameters();
            try
            {
                //request SERVICE
                Entities.FormValues.invoiceStatusElements = new string[10];

                // Only ID is set on the INVOICE, so the lookup is by invoice number alone.
                GetInvoiceStatusRequest request = new GetInvoiceStatusRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    INVOICE = new INVOICE()
                    {
                        ID = invoiceno
                    }
                };

                // The Measure slots are read as in the listing, but slot 0 is cast to the whole
                // GetInvoiceStatusResponse rather than to an array.
                var response = Measure(_service.GetInvoiceStatus, request);
                var ret = (GetInvoiceStatusResponse)response[0];

                var elapsedMs = (long)response[1];
                var actionName = (string)response[2];

                Entities.FormValues.Liste = actionName;
                Entities.FormValues.Liste = elapsedMs.ToString();
                Entities.FormValues.Liste = ret.ToString();

                // invoiceStatusEnter reports success only when a UUID came back. With a null UUID
                // the message stays as a previous call left it and slot 0 is not written. A null
                // INVOICE_STATUS throws here and ends in the general handler.
                if (ret.INVOICE_STATUS.UUID != null)
                    Entities.FormValues.invoiceStatusEnter = "Durum Sorgulama Başarılı";
                if (ret.INVOICE_STATUS.UUID != null)
                    Entities.FormValues.invoiceStatusElements[0] = ret.INVOICE_STATUS.ID.ToString();
                // The array was reset to ten nulls above, so any field skipped by a null check
                // stays null rather than keeping a previous invoice's text. Slots 1 to 4 hold
                // STATUS, STATUS_DESCRIPTION, RESPONSE_CODE and RESPONSE_DESCRIPTION in that
                // order.
                if (ret.INVOICE_STATUS.STATUS != null)
                    Entities.FormValues.invoiceStatusElements[1] = ret.INVOICE_STATUS.STATUS.ToString();
                if (ret.INVOICE_STATUS.STATUS_DESCRIPTION != null)
                    Entities.FormValues.invoiceStatusElements[2] = ret.INVOICE_STATUS.STATUS_DESCRIPTION.ToString();
                if (ret.INVOICE_STATUS.RESPONSE_CODE != null)
                    Entities.FormValues.invoiceStatusElements[3] = ret.INVOICE_STATUS.RESPONSE_CODE.ToString();
                if (ret.INVOICE_STATUS.RESPONSE_DESCRIPTION != null)
                    Entities.FormValues.invoiceStatusElements[4] = ret.INVOICE_STATUS.RESPONSE_DESCRIPTION.ToString();
                // Slots 5 and 6 hold whatever ToString gives for HEADER and CONTENT.
                if (ret.INVOICE_STATUS.HEADER != null)
                    Entities.FormValues.invoiceStatusElements[5] = ret.INVOICE_STATUS.HEADER.ToString();
                if (ret.INVOICE_STATUS.CONTENT != null)
                    Entities.FormValues.invoiceStatusElements[6] = ret.INVOICE_STATUS.CONTENT.ToString();
                // CDATE and GIB_STATUS_CODE are written without a null check, so slots 7 and 8 are
                // set whenever the copying reaches this point.
                Entities.FormValues.invoiceStatusElements[7] = ret.INVOICE_STATUS.CDATE.ToString();
                Entities.FormValues.invoiceStatusElements[8] = ret.INVOICE_STATUS.GIB_STATUS_CODE.ToString();
                if (ret.INVOICE_STATUS.GIB_STATUS_DESCRIPTION != null)
                    Entities.FormValues.invoiceStatusElements[9] = ret.INVOICE_STATUS.GIB_STATUS_DESCRIPTION.ToString();

                logger.Info("Ok {0} ({1})", ret.INVOICE_STATUS.STATUS, ret.INVOICE_STATUS.STATUS_DESCRIPTION);

                // Timing is stored only after all copying succeeds, so a failure while copying
                // returns an object without timing even though the service call finished.
                sameObject.ActionElapsedMs = elapsedMs;
                sameObject.ActionName = actionName;
            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                var requestError = xmlSerializeObject(fe.Detail);
                var ifHaveError = fe;
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);

                // Only this typed-fault handler sets invoiceStatusEnter and ifHaveErrorDetail. The
                // two handlers below set ifHaveError alone, so the status message keeps whatever
                // it held before.
                Entities.FormValues.invoiceStatusEnter = "Durum sorgulanamadı.";
                Entities.FormValues.ifHaveError = ifHaveError;
                Entities.FormValues.ifHaveErrorDetail = requestError;

                HataKayitlariKaydet("Fatura Sorgulama", DateTime.Now.ToString(), "" + ifHaveError, requestError, "", "", "", "Current_GetInvoiceStatus");
            }
            catch (FaultException fe)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + fe.Code);
                logger.Error("FaultException fault details:" + fe.Data);
                logger.Error("FaultException fault message:" + fe.Message);
                logger.Error("FaultException fault reason:" + fe.Reason);
                logger.Error("FaultException :" + fe.ToString());

                //for view use
                Entities.FormValues.ifHaveError = fe;

                HataKayitlariKaydet("Fatura Sorgulama", DateTime.Now.ToString(), "" + fe, "", "", "", "", "Current_GetInvoiceStatus");
            }
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());

                //for view use
                Entities.FormValues.ifHaveError = ex;

                HataKayitlariKaydet("Fatura Sorgulama", DateTime.Now.ToString(), "" + ex, "", "", "", "", "Current_GetInvoiceStatus");
            }
            finally
            {
                // As in the listing, the single result object is added on every path.
                addToList.Add(sameObject);
            }

            #endregion

            return addToList;
        }

        /// <summary>
        /// Faturayı okundu olarak işaretler
        /// </summary>
        public void Current_MarkInvoice_asRead()
        {
            #region Mark Invoice as READ
            // Sends two MarkInvoice requests one after the other, each marking a single hard-coded
            // invoice ID as READ. Because both share one try block, the second request is never
            // sent if the first throws. The method returns nothing and changes nothing in
            // FormValues; failures only reach the log.
            try
            {
                logger.Info("MARK Invoice test...");

                // valueSpecified must be true for the READ value to be serialized into the MARK
                // element.
                MarkInvoiceRequest request = new MarkInvoiceRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    MARK = new MarkInvoiceRequestMARK()
                    {
                        valueSpecified = true,
                        value = MarkInvoiceRequestMARKValue.READ,
                        INVOICE = new INVOICE[]
                        {
                            new INVOICE()
                            {
                                ID = "EDM2015000000017"
                            }
                        }
                    }
                };

                // The call goes through BaglamsizCagir as a lambda rather than through Measure, so
                // no timing is captured for it.
                MarkInvoiceResponse response = BaglamsizCagir(() => _service.MarkInvoice(request));
                logger.Info("Ok");

                // The second request replaces the first in the same variable, which the next
                // lambda captures; it differs only in the invoice ID.
                request = new MarkInvoiceRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    MARK = new MarkInvoiceRequestMARK()
                    {
                        valueSpecified = true,
                        value = MarkInvoiceRequestMARKValue.READ,
                        INVOICE = new INVOICE[]
                        {
                            new INVOICE()
                            {
                                ID = "EDM20150000000XX"
                            }
                        }
                    }
                };
                response = BaglamsizCagir(() => _service.MarkInvoice(request));
                // "Ok2" is logged only when both calls have returned.
                logger.Info("Ok2");
            }
            catch (FaultException<REQUEST_ERRORType> fe)
            {
                // As in the other handlers, the typed detail is serialized for the log, but
                // nothing is stored in FormValues or recorded through HataKayitlariKaydet.
                var requestError = xmlSerializeObject(fe.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException fe)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + fe.Code);
                logger.Error("FaultException fault details:" + fe.Data);
                logger.Error("FaultException fault message:" + fe.Message);
                logger.Error("FaultException fault reason:" + fe.Reason);
                logger.Error("FaultException :" + fe.ToString());
            }
            catch (Exception ex)
            {
                // This catches anything else thrown by either call; the exception is logged and
                // then dropped.
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
            }
            #endregion
        }

    }
}
