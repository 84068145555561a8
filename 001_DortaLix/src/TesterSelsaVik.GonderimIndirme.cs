/*
 * Sends test invoices to an e-invoice web service and downloads invoices from it. Every service
 * call goes through BaglamsizCagir on _service and carries the shared _requestHeader. The sending
 * path reads a UBL file, makes multiplexcount copies that differ only in UUID, looks up each
 * receiver with CheckUser, and submits all copies in one SendInvoice request. The download path
 * builds a search key, calls GetInvoice up to two times, and either returns the content as text or
 * writes it to a file. Errors are logged rather than rethrown, and the download path also records
 * them and exposes them through FormValues.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

using DortaLix.EdmService;

using Newtonsoft.Json;

using NLog;

using hm.common.Ubltr.Invoice21;

namespace DortaLix
{
    #region class TesterSelsaVik

    public partial class TesterSelsaVik
    {
        #region Class operations

        #region SendInvoice

        /// <summary>
        /// Sends the invoice read from a UBL file as an internet sale, multiplexcount times with new UUIDs in one request.
        /// </summary>
        /// <param name="ublfilefullpath">full path of the UBL invoice file</param>
        /// <param name="multiplexcount">invoice count of a request</param>
        public void Current_SendInternetInvoice_singlefromfile(string ublfilefullpath, int multiplexcount = 1)
        {
            // Everything sits in one try, so a failure at any step (file read, parse, missing
            // identifier, service fault) goes to one of the three handlers below. The handlers run
            // from the typed fault to the general exception.
            try
            {
                logger.Info("SendInvoice of INTERNET from file test...");

                // The raw bytes are decoded as UTF-8 for parsing, and this variable is later
                // reused for the content that is sent.
                Byte[] icerikasbytearray = System.IO.File.ReadAllBytes(ublfilefullpath);

                var faturaobj = InvoiceType.DeserializeF(System.Text.Encoding.UTF8.GetString(icerikasbytearray));

                var icerik = faturaobj.SerializeF();
                

                List<EdmService.INVOICE> invobjlist = new List<EdmService.INVOICE>();

                SendInvoiceRequest sendInvReq;

                SendInvoiceResponse gidenYanit;

                for (int i = 0; i < multiplexcount; i++)
                {
                    // The same parsed object is changed on every pass and only its UUID changes.
                    // With multiplexcount 3 the batch holds three invoices that share one ID but
                    // have three different UUIDs.
                    faturaobj.UUID.Value = Guid.NewGuid().ToString();
                    icerik = faturaobj.SerializeF();
                    // Each match of timeZoneRegex is replaced by its first capture group, and the
                    // result is encoded again on the next line. The CONTENT bytes must be taken
                    // after this replacement so the edited XML is what gets sent.
                    icerik = timeZoneRegex.Replace(icerik, "$1");
                    icerikasbytearray = Encoding.UTF8.GetBytes(icerik);

                    // The receiver identifier is taken from the customer party, the first
                    // identification whose scheme is VKN or TCKN; First throws when neither
                    // exists, which lands in the general catch.
                    var alici = faturaobj.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;


                    // CheckUser asks the service whether the receiver identifier is a registered
                    // user. The result decides the TO address below.
                    CheckUserRequest checkUser = new CheckUserRequest();
                    checkUser.USER = new EdmService.GIBUSER();
                    checkUser.USER.IDENTIFIER = alici;
                    checkUser.REQUEST_HEADER = _requestHeader;

                    GIBUSER[] user_list;

                    user_list = BaglamsizCagir(() => _service.CheckUser(checkUser));
                    string mailadresi = "";
                    // A non-empty result means the receiver is registered, so a fixed urn alias is
                    // used. Otherwise a plain e-mail address is used and checked.
                    if (user_list.Count() > 0)
                    {
                        mailadresi = "urn:mail:defaultpk@edmbilisim.com.tr";
                    }
                    else
                    {
                        mailadresi = "eposta@firma.com";
                        string pattern = @"^[a-z0-9_\+-]+(\.[a-z0-9_\+-]+)*@[a-z0-9_-]+(\.[a-z0-9_-]+)*\.([a-z]+)$";
                        // The address may be a comma-separated list, and each part is matched
                        // against the pattern without regard to case. A failed match only writes a
                        // log line and does not stop the send.
                        string[] maillist = mailadresi.Split(',');
                        foreach (string email in maillist)
                        {
                            Match match = Regex.Match(email, pattern, RegexOptions.IgnoreCase);
                            if (!match.Success)
                            {
                                logger.Info("eposta hatalı");
                            }
                        }
                    }

                    // SENDER is the first VKN identification of the supplier party, and First
                    // throws if there is none. odemeTarihiSpecified is set to true so the
                    // serializer emits odemeTarihi, following the Specified convention.
                    var invobj = new EdmService.INVOICE()
                    {
                        ID = faturaobj.ID.Value,
                        UUID = faturaobj.UUID.Value,
                        HEADER = new EdmService.INVOICEHEADER()
                        {
                            SENDER = faturaobj.AccountingSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN").First().ID.Value,
                            FROM = "urn:mail:defaultgb@edmbilisim.com.tr",
                            RECEIVER = alici,
                            TO = mailadresi,
                            INTERNETSALES = true,
                            INTERNETSALESDETAILS = new INVOICEHEADERINTERNETSALESDETAILS()
                            {
                                webAdresi = "www.ebay.com",
                                odemeSekli = "banka havalesi",
                                odemeAracisiAdi = "İş bankası",
                                odemeTarihiSpecified = true,
                                odemeTarihi = DateTime.Now,
                                gonderiBilgileri = new INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileri()
                                {
                                    gonderimTarihi = DateTime.Now,
                                    gonderiTasiyan = new INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileriGonderiTasiyan()
                                    {
                                        gercekKisi = new INVOICEHEADERINTERNETSALESDETAILSGonderiBilgileriGonderiTasiyanGercekKisi()
                                        {
                                            tckn = "11111111111",
                                            adiSoyadi = "isim soyisim"
                                        }
                                    }
                                }
                            }

                        },
                        CONTENT = new EdmService.base64Binary
                        {
                            Value = icerikasbytearray
                        }
                    };
                    invobjlist.Add(invobj);

                }
                // The request is built once, after the loop. Its RECEIVER comes from the first
                // invoice, so every copy is addressed through that receiver. If multiplexcount is
                // 0 or negative, the list is empty and invobjlist[0] throws, which ends in the
                // general catch.
                sendInvReq = new SendInvoiceRequest();
                sendInvReq.REQUEST_HEADER = _requestHeader;
                sendInvReq.RECEIVER = new EdmService.SendInvoiceRequestRECEIVER
                {
                    vkn = invobjlist[0].HEADER.RECEIVER,
                    alias = invobjlist[0].HEADER.TO
                };
                sendInvReq.INVOICE = invobjlist.ToArray();
                // The whole batch goes to the service in a single call.
                gidenYanit = BaglamsizCagir(() => _service.SendInvoice(sendInvReq));

                // The transaction id in REQUEST_RETURN is what this test reports on success.
                logger.Info("Ok " + gidenYanit.REQUEST_RETURN.INTL_TXN_ID.ToString());
            }
            catch (FaultException<EdmService.REQUEST_ERRORType> fault)
            {
                string xml = xmlSerializeObject(fault.Detail);
                var requestError = fault;
                // A typed fault carries the service's short and long error descriptions in its
                // Detail, and both are logged.
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("requestError ERROR_SHORT_DES:" + requestError.Detail.ERROR_SHORT_DES);
                logger.Error("requestError ERROR_LONG_DES:" + requestError.Detail.ERROR_LONG_DES);
            }
            catch (FaultException fault)
            {
                // An untyped SOAP fault has no Detail object, so its code, reason and full text
                // are logged instead.
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + fault.Code);
                logger.Error("FaultException fault details:" + fault.Data);
                logger.Error("FaultException fault message:" + fault.Message);
                logger.Error("FaultException fault reason:" + fault.Reason);
                logger.Error("FaultException :" + fault.ToString());
            }
            catch (Exception exception)
            {
                // This catches any other failure, such as a missing file, bad XML or an empty
                // identifier match.
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exception.Data);
                logger.Error("Exception message:" + exception.ToString());
            }
        }

        #endregion SendInvoice
        #region DownloadInvoice
        /// <summary>
        /// Downloads invoices by direction, number or UUID in the requested content type.
        /// direction: OUT for giden faturalar; IN for gelen faturalar
        /// DosyaYolu: "PdfGoruntule" returns the content as text; otherwise the content is written to this path when it is not empty.
        /// </summary>
        public String DosyaIndirme(bool downloadcontent = false,string contenttype = "XML",bool marked = false, string direction = "OUT",string faturano = null, string faturauuid = null, bool isArchived = false, string DosyaYolu = "")
        {
            // The returned value is filled only in "PdfGoruntule" mode. In every other mode, and
            // when both attempts fail, the method returns an empty string.
            string icerik = "";

            Exception reftodeepdesterrage = null;

            Exception exceptionfordesterage = null;
            string fileFolderPath = System.AppDomain.CurrentDomain.BaseDirectory + "E-Fatura\\";
            // At most two attempts are made. A successful attempt leaves the loop through the
            // break at the end of the try. A failed one is logged and recorded, and then the loop
            // runs once more.
            for (int limitnumberoftries = 1; limitnumberoftries <= 2; limitnumberoftries++)
            {
                try
                {

                    GetInvoiceRequestINVOICE_SEARCH_KEY invsearchkey = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                    // OUT selects outgoing invoices and IN selects incoming ones.
                    invsearchkey.DIRECTION = direction; //OUT Giden Fatura,IN Gelen Fatura
                    // Each flag ending in Specified that is set to false keeps its field out of
                    // the serialized search key. So date ranges, LIMIT, READ_INCLUDED and
                    // ISARCHIVED are not sent, even though the last two have values.
                    invsearchkey.CR_START_DATESpecified = false; //Olusturma tarihi başlangıcı
                    invsearchkey.CR_END_DATESpecified = false; //Olusturma tarihi Bitiş
                    invsearchkey.START_DATESpecified = false; //Düzenlenme tarihi başlangıcı
                    invsearchkey.END_DATESpecified = false; //Düzenlenme tarihi Bitiş
                    invsearchkey.LIMITSpecified = false; //Kaç Fatura Döneceği
                    invsearchkey.READ_INCLUDED = true;
                    invsearchkey.READ_INCLUDEDSpecified = false;
                    invsearchkey.ISARCHIVED = isArchived;
                    invsearchkey.ISARCHIVEDSpecified = false;

                    // An empty string becomes null so that number or UUID is left out as a search
                    // criterion instead of being matched against "".
                    invsearchkey.ID = string.IsNullOrEmpty(faturano) ? null : faturano;
                    invsearchkey.UUID = string.IsNullOrEmpty(faturauuid) ? null : faturauuid;
                    GetInvoiceRequest getInvoiceReq = new GetInvoiceRequest();
                    // "N" asks for the content as well as the header.
                    getInvoiceReq.HEADER_ONLY = "N";
                    // The match is exact and case-sensitive. "PDF" and "ZIP" map to their types,
                    // while any other value, including "pdf" or "HTML", falls back to XML.
                    getInvoiceReq.INVOICE_CONTENT_TYPE = contenttype == "XML" ? INVOICE_CONTENT_TYPE.XML :
                        (contenttype == "PDF" ? INVOICE_CONTENT_TYPE.PDF :
                        (contenttype == "ZIP" ? INVOICE_CONTENT_TYPE.ZIP :
                        INVOICE_CONTENT_TYPE.XML));
                    getInvoiceReq.INVOICE_SEARCH_KEY = invsearchkey;
                    getInvoiceReq.REQUEST_HEADER = _requestHeader;

                    var stopwat = System.Diagnostics.Stopwatch.StartNew();
                    stopwat.Start();
                    EdmService.INVOICE[] uuid_list = BaglamsizCagir(() => _service.GetInvoice(getInvoiceReq));
                    stopwat.Stop();
                    // All returned invoices are handled in turn. When the search matches several
                    // of them, each one overwrites the returned text or the target file, so the
                    // last one wins.
                    foreach (EdmService.INVOICE invoice in uuid_list)
                    {
                        // Invoices returned without content are skipped.
                        if (invoice.CONTENT != null)
                        {
                            string ext = ".xml";
                            if (invoice.CONTENT.contentType.Contains("pdf"))
                            {
                                ext = ".pdf";
                            }
                            else if (invoice.CONTENT.contentType.Contains("zip"))
                                ext = ".zip";

                            // "PdfGoruntule" is a mode value, not a path. The content bytes are
                            // decoded as UTF-8 and kept for the return value instead of being
                            // written to disk.
                            if (DosyaYolu == "PdfGoruntule")
                            {
                                System.Text.Encoding unicode = System.Text.Encoding.GetEncoding("UTF-8");

                                icerik = unicode.GetString(invoice.CONTENT.Value);
                            }
                            else
                            {
                                // PdfDosyaYolu takes the given path even when it is empty. A file
                                // is written only for a non-empty path, and WriteAllBytes replaces
                                // any existing file.
                                PdfDosyaYolu = DosyaYolu;
                                if(DosyaYolu!="")
                                    System.IO.File.WriteAllBytes(DosyaYolu, invoice.CONTENT.Value);
                            }
                        }
                    }
                    // Leaving here after a successful pass means the second attempt runs only when
                    // the first one threw.
                    break;
                }
                catch (FaultException<EdmService.REQUEST_ERRORType> fault)
                {
                    // The fault detail serialized to XML is stored in FormValues and passed to the
                    // error record.
                    string xml = xmlSerializeObject(fault.Detail);
                    var requestError = fault;
                    logger.Error("FaultException fault message:" + fault.Message);
                    logger.Error("requestError ERROR_SHORT_DES:" + requestError.Detail.ERROR_SHORT_DES);
                    logger.Error("requestError ERROR_LONG_DES:" + requestError.Detail.ERROR_LONG_DES);
                    // These shared FormValues fields hold the failure text and the exception so
                    // other code can show that the download failed.
                    DortaLix.Entities.FormValues.sendInvoiceEnter = "Dosya İndirilemedi";
                    DortaLix.Entities.FormValues.ifHaveError = fault;
                    DortaLix.Entities.FormValues.ifHaveErrorDetail = xml;
                    // The error record takes an operation label, the current time as text, the
                    // error text, the detail XML and the method name. The remaining arguments are
                    // left empty.
                    HataKayitlariKaydet("Dosya İndirme", DateTime.Now.ToString(), requestError.ToString(), xml, "", "", "", "DosyaIndirme");
                    
                }
                catch (FaultException fault)
                {
                    logger.Error("FaultException catched:");
                    logger.Error("FaultException fault code:" + fault.Code);
                    logger.Error("FaultException fault details:" + fault.Data);
                    logger.Error("FaultException fault message:" + fault.Message);
                    logger.Error("FaultException fault reason:" + fault.Reason);
                    logger.Error("FaultException :" + fault.ToString());
                    // The untyped fault updates the same FormValues fields except the detail, and
                    // its record has no detail XML.
                    DortaLix.Entities.FormValues.sendInvoiceEnter = "Dosya İndirilemedi";
                    DortaLix.Entities.FormValues.ifHaveError = fault;
                    HataKayitlariKaydet("Dosya İndirme", DateTime.Now.ToString(), fault.ToString(), "", "", "", "", "DosyaIndirme");
               
                }
                catch (Exception exception)
                {
                    logger.Error("Exception catched:");
                    logger.Error("Exception data:" + exception.Data);
                    logger.Error("Exception message:" + exception.ToString());
                    // Any other exception is recorded the same way, with only its string form as
                    // the error text.
                    DortaLix.Entities.FormValues.sendInvoiceEnter = "Dosya İndirilemedi";
                    DortaLix.Entities.FormValues.ifHaveError = exception;
                    HataKayitlariKaydet("Dosya İndirme", DateTime.Now.ToString(), exception.ToString(), "", "", "", "", "DosyaIndirme");
                

                }

            }
            // Only the text from a "PdfGoruntule" download is returned. A file write reports
            // success only through the file itself.
            return icerik;
        }
        #endregion DownloadInvoice
        #endregion Class operations
    }
    #endregion  TesterSelsaVik class
}
