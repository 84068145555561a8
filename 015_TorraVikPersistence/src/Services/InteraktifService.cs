/*
 * Wraps a SOAP e-invoice integration client and turns the program's invoice data into UBL-TR 2.1
 * InvoiceType objects. The client can log in, upload invoice drafts, send them, answer them with
 * an SMS code, list and download invoices, and read the remaining counter. Every remote call goes
 * through one EFaturaEDMPortClient and one shared REQUEST_HEADERType, so OturumAc must run first
 * to put a session id into that header. Most operations catch faults and other exceptions, log
 * them through GenelService and report the result in a FormParameters instead of throwing.
 * XmlOlustur logs and rethrows, and FaturaGonderEski reports through FormValues.
 */
using TorraVik.Persistence.EFaturaEDM;
using TorraVik.Persistence.Entities;
using TorraVik.Persistence.Models;
using hm.common.Ubltr.Invoice21;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Text;
using System.ServiceModel;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace TorraVik.Persistence.Services
{
    /// <summary>
    /// One instance holds one client and one session; operations change the shared header and
    /// client, and no lock guards them, so calls on one instance are meant to run one after
    /// another.
    /// </summary>
    public class InteraktifService
    {
        /// <summary>
        /// Built once in the constructor with the binding and address chosen there, and used by
        /// every remote call of this instance.
        /// </summary>
        private EFaturaEDMPortClient _service;
        /// <summary>
        /// The same header object is passed as REQUEST_HEADER in every request, so whatever
        /// OturumAc writes into it (session id, channel name, application name, action date) is
        /// carried by all later requests of this instance.
        /// </summary>
        private REQUEST_HEADERType _requestHeader;
        /// <summary>
        /// Matches a time of day followed by exactly seven fractional digits and a signed hh:mm
        /// offset, and keeps only group 1; for example "10:15:30.1234567+03:00" becomes "10:15:30",
        /// while "10:15:30.123+03:00" has three digits and is left unchanged.
        /// </summary>
        private static Regex timeZoneRegex = new Regex(@"(\d{2}:\d{2}:\d{2})(\.\d{7}[\+|-]\d{2}:\d{2})");

        /// <summary>
        /// Receives every error record written by the catch blocks below, together with the
        /// operation label, method name and channel name.
        /// </summary>
        private GenelService _GenelService = new GenelService();

        /// <summary>
        /// Builds the binding, the endpoint and the initial header; no network call happens here,
        /// so a wrong address only shows up at the first operation.
        /// </summary>
        public InteraktifService()
        {
            // Message size, buffer size and buffer pool are all raised to int.MaxValue so large
            // invoice payloads are not rejected; in buffered mode WCF requires MaxBufferSize to
            // equal MaxReceivedMessageSize, so both must change together. Reader quotas that are
            // not listed keep the XmlDictionaryReaderQuotas defaults.
            var basicHttpBinding = new BasicHttpBinding
            {
                Name = "IntegrationServiceSoap",
                CloseTimeout = TimeSpan.Parse("00:01:00"),
                OpenTimeout = TimeSpan.Parse("00:01:00"),
                ReceiveTimeout = TimeSpan.Parse("00:01:00"),
                AllowCookies = false,
                BypassProxyOnLocal = false,
                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                MessageEncoding = WSMessageEncoding.Text,
                TextEncoding = Encoding.UTF8,
                TransferMode = TransferMode.Buffered,
                UseDefaultWebProxy = true,
                ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                {
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = 4096,
                    MaxNameTableCharCount = int.MaxValue
                },
            };

            // The address comes from the settings (the integrator's https host there, this machine
            // for runs here). Transport mode needs an https endpoint, so a plain http address goes
            // without transport security and without Windows credentials.
            var endpointAddress = new System.ServiceModel.EndpointAddress(Properties.Settings.Default.EFaturaEDMAdres);
            // Only the scheme decides the mode: "https" gives Transport security, any other scheme
            // gives None.
            bool https = endpointAddress.Uri.Scheme == Uri.UriSchemeHttps;
            basicHttpBinding.Security.Mode = https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;
            // With Transport security the HTTP layer authenticates with the current Windows
            // identity; with no security no client credential is sent.
            basicHttpBinding.Security.Transport.ClientCredentialType = https ? HttpClientCredentialType.Windows : HttpClientCredentialType.None;
            basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            basicHttpBinding.Security.Transport.Realm = "";
            // The message-level credential and algorithm suite only take effect in message-level
            // security modes; with the Transport or None modes chosen above they are set but not
            // used.
            basicHttpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            basicHttpBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            // ServicePointManager is process-wide, so this handler takes part in certificate
            // checks for every connection made through it in the process, not only this client; it
            // accepts a server certificate only when the platform reported no SSL policy errors at
            // all.
            ServicePointManager.ServerCertificateValidationCallback +=
                        (se, cert, chain, sslerror) =>
                        {
                            return sslerror == SslPolicyErrors.None;
                        };

            // The generated client receives the binding and address built above instead of reading
            // them from a configuration file.
            _service = new EFaturaEDMPortClient(basicHttpBinding, endpointAddress);

            _requestHeader = new REQUEST_HEADERType();
            // "0" stands for no session until OturumAc stores the id returned by the service.
            _requestHeader.SESSION_ID = "0";
            // One GUID per instance; every request of this instance carries the same
            // CLIENT_TXN_ID.
            _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
            _requestHeader.CHANNEL_NAME = "";
            // Set once here; only OturumAc refreshes it, so later requests keep the login time.
            _requestHeader.ACTION_DATE = System.DateTime.Now;
            _requestHeader.ACTION_DATESpecified = true;
            _requestHeader.COMPRESSED = "N";
        }

        /// <summary>
        /// Runs a call of the client with no SynchronizationContext and puts the caller's back after
        /// it. Under Mono the answer of a call made on the WinForms UI thread is otherwise sometimes
        /// posted to that same, blocked thread and the call waits for its whole timeout.
        /// </summary>
        private static T BaglamsizCagir<T>(Func<T> cagri)
        {
            // The caller's context is read before it is cleared so the finally block can put it
            // back, even when the call throws.
            var baglam = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            // The finally block restores the context on both the return and the exception paths,
            // so callers up the stack see their own context again.
            try { return cagri(); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(baglam); }
        }

        #region Oturum Islemleri

        /// <summary>
        /// Sends the user name and password in a LoginRequest and stores the returned session id in
        /// the shared header, which all later requests reuse. Success is reported in
        /// formParam.sessionID, actionDate and IslemDurum; a failure is logged and returned in
        /// formParam instead of being thrown.
        /// </summary>
        public FormParameters OturumAc(string KullaniciAdi, string Sifre)
        {
            FormParameters formParam = new FormParameters();

            try
            {
                EFaturaEDM.LoginRequest loginRequest = new EFaturaEDM.LoginRequest();
                loginRequest.USER_NAME = KullaniciAdi;
                loginRequest.PASSWORD = Sifre;
                // The request gets the shared header object itself, so the fields set on the
                // following lines stay in that header for every later call.
                loginRequest.REQUEST_HEADER = this._requestHeader;
                loginRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                loginRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
                loginRequest.REQUEST_HEADER.APPLICATION_NAME = "Contoso Soft";
                // The channel name becomes the user name; the catch blocks in this class pass
                // CHANNEL_NAME to the error log, so records after a login name the user.
                loginRequest.REQUEST_HEADER.CHANNEL_NAME = KullaniciAdi;
                loginRequest.REQUEST_HEADER.COMPRESSED = "N";
                loginRequest.REQUEST_HEADER.HOSTNAME = "N";
                loginRequest.REQUEST_HEADER.REASON = "İnteraktif Entagrasyonu";
                // BaglamsizCagir runs the blocking Login call with no SynchronizationContext so
                // its reply is not posted back to a blocked UI thread.
                EFaturaEDM.LoginResponse loginResponse = BaglamsizCagir(() => _service.Login(loginRequest));
                // The header takes whatever id came back, null or "0" included; only the check
                // below decides whether the login counts as a success.
                this._requestHeader.SESSION_ID = loginResponse.SESSION_ID;
                // A null, empty or "0" session id leaves IslemDurum as the new FormParameters has
                // it and sets no sessionID.
                if (!string.IsNullOrEmpty(loginResponse.SESSION_ID) && loginResponse.SESSION_ID != "0")
                {
                    this._requestHeader.SESSION_ID = loginResponse.SESSION_ID;
                    formParam.sessionID = loginResponse.SESSION_ID;
                    // Keeps the login day as a short date string formatted with the current
                    // culture.
                    formParam.actionDate = DateTime.Now.ToShortDateString().ToString();
                    formParam.IslemDurum = true;
                }
            }
            catch (FaultException<EFaturaEDM.REQUEST_ERRORType> faultEx)
            {
                // The typed fault carries the service's own error code and long description, which
                // go into both formParam and the log record.
                string hataKodu = "Hata Kodu : " + faultEx.Detail.ERROR_CODE + " | Hata Açıklama : " + faultEx.Detail.ERROR_LONG_DES;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                // HataKayitlariKaydet receives the operation label, the fault message, the built
                // text, this method's name and the current channel name.
                _GenelService.HataKayitlariKaydet("Oturum Açma", faultEx.Message, hataKodu,
                      MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (FaultException fault)
            {
                // An untyped fault has no service error detail, so the text is built from the
                // fault's Code, Data and Reason.
                string hataKodu = "Hata Kodu : " + fault.Code + " | Hata Açıklama : " + fault.Data + " | Hata Nedeni : " + fault.Reason;
                formParam.IslemDurum = false;
                formParam.ifHaveError = fault;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Oturum Açma", fault.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (Exception ex)
            {
                formParam.IslemDurum = false;
                formParam.ifHaveError = ex;
                formParam.ifHaveErrorDetail = ex.Message;
                // For any other exception the log gets the inner exception's message when there is
                // one, otherwise the exception's own message, and the outer message as detail.
                _GenelService.HataKayitlariKaydet("Oturum Açma", (ex.InnerException ?? ex).Message, ex.Message,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }

            return formParam;
        }

        /// <summary>
        /// Ends the session held in the shared header; success means the service answered with
        /// RETURN_CODE 0. The header's SESSION_ID is not reset here.
        /// </summary>
        public FormParameters OturumKapat()
        {
            FormParameters formParam = new FormParameters();
            try
            {
                EFaturaEDM.LogoutRequest logoutRequest = new EFaturaEDM.LogoutRequest();

                // Logout uses the shared header, so it closes the session OturumAc stored there.
                logoutRequest.REQUEST_HEADER = this._requestHeader;
                EFaturaEDM.LogoutResponse logoutResponse = BaglamsizCagir(() => _service.Logout(logoutRequest));
                // A non-zero return code leaves IslemDurum as the new FormParameters has it,
                // without an error being recorded.
                if (logoutResponse.REQUEST_RETURN.RETURN_CODE == 0) formParam.IslemDurum = true;

            }
            catch (FaultException<EFaturaEDM.REQUEST_ERRORType> faultEx)
            {
                string hataKodu = "Hata Kodu : " + faultEx.Detail.ERROR_CODE + " | Hata Açıklama : " + faultEx.Detail.ERROR_LONG_DES;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Oturum Kapatma", faultEx.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (FaultException fault)
            {
                string hataKodu = "Hata Kodu : " + fault.Code + " | Hata Açıklama : " + fault.Data + " | Hata Nedeni : " + fault.Reason;
                formParam.IslemDurum = false;
                formParam.ifHaveError = fault;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Oturum Kapatma", fault.Message, hataKodu,
                        MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (Exception ex)
            {
                formParam.IslemDurum = false;
                formParam.ifHaveError = ex;
                formParam.ifHaveErrorDetail = ex.Message;
                _GenelService.HataKayitlariKaydet("Oturum Kapatma", (ex.InnerException ?? ex).Message, ex.Message,
                        MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            return formParam;
        }

        #endregion

        #region Fatura Islemleri

        /// <summary>
        /// Uploads a complete invoice XML as a draft and returns the number and ETTN the service
        /// reports for it. pk is used as the receiver's mailbox alias and gb as the sender's, each
        /// behind "urn:mail:". The sender and receiver identifiers come from the invoice itself.
        /// </summary>
        public FormParameters FaturaTaslakYukleme(string Xml, string pk, string gb)
        {
            FormParameters formParam = new FormParameters();

            try
            {
                // Deserializing and serializing again normalises the caller's XML through
                // InvoiceType, so the uploaded content is what InvoiceType writes, not the text
                // given.
                InvoiceType invoice = InvoiceType.DeserializeF(Xml);
                Xml = invoice.SerializeF();
                // Strips the seven-digit fraction and offset from time values written by the
                // serializer, leaving plain hh:mm:ss.
                Xml = timeZoneRegex.Replace(Xml, @"$1");

                List<EFaturaEDM.INVOICE> invoiceList = new List<EFaturaEDM.INVOICE>();
                EFaturaEDM.INVOICE invoiceRecord = new EFaturaEDM.INVOICE();
                // ID and UUID are read before serializing changes nothing in them; a document
                // without these elements throws here and is reported through the general catch.
                invoiceRecord.ID = invoice.ID.Value;
                invoiceRecord.UUID = invoice.UUID.Value;

                // The first PartyIdentification of each party is taken as its tax id; XmlOlustur
                // places the TCKN or VKN entry first, so invoices it builds fit this rule.
                invoiceRecord.HEADER = new EFaturaEDM.INVOICEHEADER
                {
                    SENDER = invoice.AccountingSupplierParty.Party.PartyIdentification[0].ID.Value,
                    FROM = "urn:mail:" + gb,
                    RECEIVER = invoice.AccountingCustomerParty.Party.PartyIdentification[0].ID.Value,
                    TO = "urn:mail:" + pk,
                    EARCHIVE = false,
                    INTERNETSALES = false
                };
                // The normalised XML travels as UTF-8 bytes in CONTENT.
                invoiceRecord.CONTENT = new EFaturaEDM.base64Binary() { Value = Encoding.UTF8.GetBytes(Xml) };
                invoiceList.Add(invoiceRecord);

                LoadInvoiceRequest loadInvoiceRequest = new LoadInvoiceRequest();
                loadInvoiceRequest.REQUEST_HEADER = this._requestHeader;
                loadInvoiceRequest.INVOICE = invoiceList.ToArray();
                // RECEIVER and SENDER repeat the identifiers already in HEADER; the sender alias
                // is the "urn:mail:" form of gb.
                loadInvoiceRequest.RECEIVER = new LoadInvoiceRequestRECEIVER() { vkn = invoiceRecord.HEADER.RECEIVER };
                loadInvoiceRequest.SENDER = new LoadInvoiceRequestSENDER() { vkn = invoiceRecord.HEADER.SENDER, alias = invoiceRecord.HEADER.FROM };
                // The service is asked to assign the invoice number on load, so the number sent
                // may differ from the one returned and stored as FaturaNo below.
                loadInvoiceRequest.GENERATEINVOICEIDONLOAD = true;
                EFaturaEDM.LoadInvoiceResponse loadInvoiceResponse = BaglamsizCagir(() => _service.LoadInvoice(loadInvoiceRequest));

                // Only the first returned invoice is read; an empty INVOICE array throws and ends
                // in the general catch, while a null UUID leaves IslemDurum unset.
                if (loadInvoiceResponse.INVOICE[0].UUID != null)
                {
                    formParam.FaturaNo = loadInvoiceResponse.INVOICE[0].ID.ToString();
                    formParam.ETTN = loadInvoiceResponse.INVOICE[0].UUID.ToString();
                    formParam.IslemDurum = true;
                }
            }
            catch (FaultException<EFaturaEDM.REQUEST_ERRORType> faultEx)
            {
                string hataKodu = "Hata Kodu : " + faultEx.Detail.ERROR_CODE + " | Hata Açıklama : " + faultEx.Detail.ERROR_LONG_DES;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Fatura Taslak Yükleme", faultEx.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (FaultException fault)
            {
                string hataKodu = "Hata Kodu : " + fault.Code + " | Hata Açıklama : " + fault.Data + " | Hata Nedeni : " + fault.Reason;
                formParam.IslemDurum = false;
                formParam.ifHaveError = fault;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Fatura Taslak Yükleme", fault.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (Exception ex)
            {
                formParam.IslemDurum = false;
                formParam.ifHaveError = ex;
                formParam.ifHaveErrorDetail = ex.Message;
                _GenelService.HataKayitlariKaydet("Fatura Taslak Yükleme", (ex.InnerException ?? ex).Message, ex.Message,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            return formParam;
        }

        /// <summary>
        /// Loads an invoice XML to the service, optionally replacing its ID, and writes the outcome
        /// into FormValues (sendInvoiceEnter, GibBelgeNo, ETTN, ifHaveError). Receiver and sender
        /// tax ids are taken from the invoice when not given.
        /// </summary>
        public List<FormParameters> FaturaGonderEski(string Xml, bool createUUID = false, string invoiceid = null, string pk = null,
            string gb = null, string receiverMail = null, string receiverVKNTCKN = null, string senderVKNTCKN = null)
        {
            List<FormParameters> FaturaGonderLst = new List<FormParameters>();
            FormParameters formParam = new FormParameters();

            try
            {

                byte[] xmltoByte = Encoding.UTF8.GetBytes(Xml);
                // The invoice is parsed from the caller's text; a text that is not valid invoice
                // XML throws and ends in the general catch, setting only sendInvoiceEnter and
                // ifHaveError.
                InvoiceType _InvoiceType = InvoiceType.DeserializeF(Encoding.UTF8.GetString(xmltoByte));

                List<EFaturaEDM.INVOICE> invoiceList = new List<EFaturaEDM.INVOICE>();

                // An ID element is created when missing so the override below and the INVOICE
                // record always have an object to read.
                if (_InvoiceType.ID == null)
                {
                    _InvoiceType.ID = new IDType();
                }
                // A non-empty invoiceid replaces the document's ID; null or empty keeps the ID
                // already in the XML.
                if (!string.IsNullOrEmpty(invoiceid))
                {
                    _InvoiceType.ID.Value = invoiceid;
                }

                // Serialized again so the changed ID is in the content, then time offsets are
                // stripped as in FaturaTaslakYukleme, and the bytes are rebuilt from the final
                // text.
                Xml = _InvoiceType.SerializeF();
                Xml = timeZoneRegex.Replace(Xml, @"$1");
                xmltoByte = Encoding.UTF8.GetBytes(Xml);
                if (string.IsNullOrEmpty(receiverVKNTCKN))
                {
                    // The first identification whose schemeID is "VKN" or "TCKN" is used; if none
                    // exists, First throws and the invoice is not sent.
                    receiverVKNTCKN = _InvoiceType.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                }
                if (string.IsNullOrEmpty(senderVKNTCKN))
                {
                    senderVKNTCKN = _InvoiceType.AccountingSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                }

                // CheckUser is called with the receiver's identifier, using the shared header,
                // before the load request is sent.
                CheckUserRequest _request = new CheckUserRequest();
                _request.USER = new GIBUSER();
                _request.USER.IDENTIFIER = receiverVKNTCKN;
                _request.REQUEST_HEADER = this._requestHeader;
                var gibUsers = BaglamsizCagir(() => _service.CheckUser(_request));

                EFaturaEDM.INVOICE invoiceRecord = new EFaturaEDM.INVOICE();
                invoiceRecord.ID = _InvoiceType.ID.Value;
                invoiceRecord.UUID = _InvoiceType.UUID.Value;
                invoiceRecord.HEADER = new EFaturaEDM.INVOICEHEADER
                {
                    SENDER = senderVKNTCKN,
                    FROM = "urn:mail:" + gb,
                    RECEIVER = receiverVKNTCKN,
                    TO = "urn:mail:" + pk,
                    EARCHIVE = false,
                    INTERNETSALES = false
                };
                invoiceRecord.CONTENT = new EFaturaEDM.base64Binary() { Value = xmltoByte };

                invoiceList.Add(invoiceRecord);

                // FormValues are filled from the local invoice before the load call; if the load
                // succeeds they are overwritten below with the number and ETTN returned by the
                // service.
                if (invoiceRecord.UUID != null)
                {
                    FormValues.sendInvoiceEnter = "Fatura Gönderildi";
                    FormValues.GibBelgeNo = _InvoiceType.ID.Value.ToString();
                    FormValues.ETTN = invoiceRecord.UUID.ToString();
                }

                // Same load request shape as FaturaTaslakYukleme, with the service assigning the
                // invoice number on load.
                EFaturaEDM.LoadInvoiceRequest loadInvoiceRequest = new EFaturaEDM.LoadInvoiceRequest();
                loadInvoiceRequest.REQUEST_HEADER = _requestHeader;
                loadInvoiceRequest.INVOICE = invoiceList.ToArray();
                loadInvoiceRequest.RECEIVER = new LoadInvoiceRequestRECEIVER() { vkn = invoiceList[0].HEADER.RECEIVER };
                loadInvoiceRequest.SENDER = new LoadInvoiceRequestSENDER() { vkn = invoiceList[0].HEADER.SENDER, alias = invoiceList[0].HEADER.FROM };
                loadInvoiceRequest.GENERATEINVOICEIDONLOAD = true;

                var loadInvoiceResponse = BaglamsizCagir(() => _service.LoadInvoice(loadInvoiceRequest));

                // Only the first returned invoice is read; a null UUID keeps the values set from
                // the local invoice.
                if (loadInvoiceResponse.INVOICE[0].UUID != null)
                {
                    FormValues.sendInvoiceEnter = "İrsaliye Gönderildi";
                    FormValues.GibBelgeNo = loadInvoiceResponse.INVOICE[0].ID.ToString();
                    FormValues.ETTN = loadInvoiceResponse.INVOICE[0].UUID.ToString();
                }

            }
            catch (FaultException<EFaturaEDM.REQUEST_ERRORType> faultEx)
            {
                // The typed fault's detail is stored as its full XML form rather than as a built
                // code and description text; no log record is written in these catch blocks.
                string hataKodu = xmlSerializeObject(faultEx.Detail);
                FormValues.sendInvoiceEnter = "Fatura Gönderilemedi";
                FormValues.ifHaveError = faultEx;
                FormValues.ifHaveErrorDetail = hataKodu;
            }
            catch (FaultException fault)
            {
                FormValues.sendInvoiceEnter = "Fatura Gönderilemedi";
                FormValues.ifHaveError = fault;
            }
            catch (Exception ex)
            {
                FormValues.sendInvoiceEnter = "Fatura Gönderilemedi";
                FormValues.ifHaveError = ex;
            }

            List<FormParameters> FaturaGonderDegerLst = FaturaGonderLst;

            return FaturaGonderDegerLst;
        }

        /// <summary>
        /// Asks the service to send an already loaded invoice identified by FaturaNo and ETTN, with
        /// the given sender and receiver tax ids and mailbox aliases. The returned number, ETTN and
        /// RESPONSE_CODE go into formParam.
        /// </summary>
        public FormParameters FaturaGonder(string FaturaNo, string ETTN, string GondericiVergiNo, string GondericiMail, string AliciVergiNo, string AliciMail)
        {
            FormParameters formParam = new FormParameters();

            try
            {
                List<EFaturaEDM.INVOICE> invoiceList = new List<EFaturaEDM.INVOICE>();
                EFaturaEDM.INVOICE invoiceRecord = new EFaturaEDM.INVOICE();
                // No CONTENT is set here; the invoice is named only by its number and UUID.
                invoiceRecord.ID = FaturaNo;
                invoiceRecord.UUID = ETTN;
                invoiceRecord.HEADER = new EFaturaEDM.INVOICEHEADER
                {
                    SENDER = GondericiVergiNo,
                    FROM = "urn:mail:" + GondericiMail,
                    RECEIVER = AliciVergiNo,
                    TO = "urn:mail:" + AliciMail,
                    EARCHIVE = false,
                    INTERNETSALES = false
                };
                invoiceList.Add(invoiceRecord);

                // RECEIVER and SENDER repeat the HEADER values; the sender alias is the
                // "urn:mail:" form of GondericiMail.
                SendInvoiceRequest sendInvoiceRequest = new SendInvoiceRequest();
                sendInvoiceRequest.REQUEST_HEADER = this._requestHeader;
                sendInvoiceRequest.INVOICE = invoiceList.ToArray();
                sendInvoiceRequest.RECEIVER = new SendInvoiceRequestRECEIVER() { vkn = invoiceList[0].HEADER.RECEIVER };
                sendInvoiceRequest.SENDER = new SendInvoiceRequestSENDER() { vkn = invoiceList[0].HEADER.SENDER, alias = invoiceList[0].HEADER.FROM };
                // Sent with the shared header, so the session from OturumAc must still be open.
                EFaturaEDM.SendInvoiceResponse sendInvoiceResponse = BaglamsizCagir(() => _service.SendInvoice(sendInvoiceRequest));

                // Only the first returned invoice counts; an empty array throws and is reported by
                // the general catch.
                if (sendInvoiceResponse.INVOICE[0].UUID != null)
                {
                    formParam.FaturaNo = sendInvoiceResponse.INVOICE[0].ID.ToString();
                    formParam.ETTN = sendInvoiceResponse.INVOICE[0].UUID.ToString();
                    // RESPONSE_CODE of the returned header is passed back as
                    // formParam.ResponseCode.
                    formParam.ResponseCode = sendInvoiceResponse.INVOICE[0].HEADER.RESPONSE_CODE;
                    formParam.IslemDurum = true;
                }
            }
            catch (FaultException<EFaturaEDM.REQUEST_ERRORType> faultEx)
            {
                string hataKodu = "Hata Kodu : " + faultEx.Detail.ERROR_CODE + " | Hata Açıklama : " + faultEx.Detail.ERROR_LONG_DES;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Fatura Gönderim İşlemi", faultEx.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (FaultException fault)
            {
                string hataKodu = "Hata Kodu : " + fault.Code + " | Hata Açıklama : " + fault.Data + " | Hata Nedeni : " + fault.Reason;
                formParam.IslemDurum = false;
                formParam.ifHaveError = fault;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Fatura Gönderim İşlemi", fault.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);

            }
            catch (Exception ex)
            {
                formParam.IslemDurum = false;
                formParam.ifHaveError = ex;
                formParam.ifHaveErrorDetail = ex.Message;
                _GenelService.HataKayitlariKaydet("Fatura Gönderim İşlemi", (ex.InnerException ?? ex).Message, ex.Message,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }

            return formParam;
        }

        /// <summary>
        /// Sends a response to the invoice with the given UUID through
        /// SendInvoiceResponseWithServerSign, with ResponseCode as STATUS and OnayKodu as the only
        /// DESCRIPTION entry.
        /// </summary>
        public FormParameters FaturaSMSOnaylama(string UUID, string ResponseCode, string OnayKodu)
        {
            FormParameters formParam = new FormParameters();

            try
            {
                // DESCRIPTION is an array; here it always has exactly one element, the code given
                // by the caller.
                string[] desc = { OnayKodu };

                List<EFaturaEDM.INVOICE> invoiceList = new List<EFaturaEDM.INVOICE>();
                EFaturaEDM.INVOICE invoiceRecord = new EFaturaEDM.INVOICE();
                // Only UUID is set on the invoice record; number, header and content stay empty.
                invoiceRecord.UUID = UUID;
                invoiceList.Add(invoiceRecord);

                SendInvoiceResponseWithServerSignRequest request = new SendInvoiceResponseWithServerSignRequest();
                request.REQUEST_HEADER = this._requestHeader;
                request.INVOICE = invoiceList.ToArray();
                request.STATUS = ResponseCode;
                request.DESCRIPTION = desc;
                SendInvoiceResponseWithServerSignResponse response = BaglamsizCagir(() => _service.SendInvoiceResponseWithServerSign(request));

                // Any CLIENT_TXN_ID other than the empty string, null included, sets IslemDurum to
                // true; an empty string sets it to false.
                if (response.REQUEST_RETURN.CLIENT_TXN_ID != "") formParam.IslemDurum = true; else formParam.IslemDurum = false;
            }
            catch (FaultException<EFaturaEDM.REQUEST_ERRORType> faultEx)
            {
                string hataKodu = "Hata Kodu : " + faultEx.Detail.ERROR_CODE + " | Hata Açıklama : " + faultEx.Detail.ERROR_LONG_DES;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Fatura SMS Onaylama", faultEx.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (FaultException fault)
            {
                string hataKodu = "Hata Kodu : " + fault.Code + " | Hata Açıklama : " + fault.Data + " | Hata Nedeni : " + fault.Reason;
                formParam.IslemDurum = false;
                formParam.ifHaveError = fault;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Fatura SMS Onaylama", fault.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (Exception ex)
            {
                formParam.IslemDurum = false;
                formParam.ifHaveError = ex;
                formParam.ifHaveErrorDetail = ex.Message;
                _GenelService.HataKayitlariKaydet("Fatura SMS Onaylama", (ex.InnerException ?? ex).Message, ex.Message,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }

            return formParam;
        }

        /// <summary>
        /// Queries invoices by direction, optional date range, archive flag and optional cancelled
        /// status, and maps each returned invoice to a TaslakListesi row. The result pairs
        /// formParam with the list; on an exception the list holds the rows added before it.
        /// </summary>
        public Tuple<FormParameters, List<TaslakListesi>> FaturaListesi(string ListeTipi, Object BaslangicTarihi, Object BitisTarihi, bool Iptal, bool Arsiv)
        {
            List<TaslakListesi> FaturaGonderimListesi = new List<TaslakListesi>();
            FormParameters formParam = new FormParameters();

            try
            {
                GetInvoiceRequest getInvoiceRequest = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY getInvoiceRequestINVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                // Creation-date filters are always off; only the issue-date range below can be
                // set.
                getInvoiceRequestINVOICE_SEARCH_KEY.CR_START_DATESpecified = false;
                getInvoiceRequestINVOICE_SEARCH_KEY.CR_END_DATESpecified = false;
                

                // A null start date leaves the lower bound out of the search.
                if (BaslangicTarihi == null)
                    getInvoiceRequestINVOICE_SEARCH_KEY.START_DATESpecified = false;
                else
                {
                    getInvoiceRequestINVOICE_SEARCH_KEY.START_DATESpecified = true;
                    // Convert.ToDateTime accepts a DateTime or a string it can parse; anything
                    // else throws and is reported by the general catch.
                    getInvoiceRequestINVOICE_SEARCH_KEY.START_DATE = Convert.ToDateTime(BaslangicTarihi);
                }
                    
                if (BitisTarihi == null)
                    getInvoiceRequestINVOICE_SEARCH_KEY.END_DATESpecified = false;
                else
                {
                    getInvoiceRequestINVOICE_SEARCH_KEY.END_DATESpecified = true;
                    // One day is added so the whole end day is included: an end of day D at 00:00
                    // becomes day D+1 at 00:00.
                    getInvoiceRequestINVOICE_SEARCH_KEY.END_DATE = Convert.ToDateTime(BitisTarihi).AddDays(1);
                }
                // With Iptal the service is asked for cancelled invoices only; without it no
                // status filter is sent and cancelled ones are removed in the loop below.
                if (Iptal) getInvoiceRequestINVOICE_SEARCH_KEY.CONNECTORSTATUSDESCRIPTION = "CANCELLED - SUCCEED";
                getInvoiceRequestINVOICE_SEARCH_KEY.DIRECTION = ListeTipi;
                // ISARCHIVEDSpecified must be true or the generated serializer leaves ISARCHIVED
                // out of the request, whatever its value.
                getInvoiceRequestINVOICE_SEARCH_KEY.ISARCHIVED = Arsiv;
                getInvoiceRequestINVOICE_SEARCH_KEY.ISARCHIVEDSpecified = true;

                getInvoiceRequest.INVOICE_SEARCH_KEY = getInvoiceRequestINVOICE_SEARCH_KEY;
                getInvoiceRequest.REQUEST_HEADER = this._requestHeader;
                
                EFaturaEDM.INVOICE[] invoice = BaglamsizCagir(() => _service.GetInvoice(getInvoiceRequest));
                // A null result array would throw here and end in the general catch with an empty
                // list.
                for (int i = 0; i < invoice.Count(); i++)
                {
                    // The test reduces to Iptal or a status other than "CANCELLED - SUCCEED": with
                    // Iptal every returned invoice is kept, otherwise cancelled ones are skipped.
                    if (
                    (!Iptal && invoice[i].HEADER.STATUS != "CANCELLED - SUCCEED") || Iptal
                    )
                    {
                        TaslakListesi _Fatura = new TaslakListesi();
                        _Fatura.GibFaturaNo = invoice[i].ID;
                        _Fatura.CariIsim = invoice[i].HEADER.CUSTOMER;
                        _Fatura.CariVergiNumarasi = invoice[i].HEADER.RECEIVER;
                        _Fatura.FaturaTarihi = invoice[i].HEADER.ISSUE_DATE;
                        _Fatura.ETTN = invoice[i].UUID;
                        // The payable amount is formatted as currency in the current culture, and
                        // a null PAYABLE_AMOUNT throws and stops the loop.
                        _Fatura.Aciklama2 = string.Format("{0:C}", invoice[i].HEADER.PAYABLE_AMOUNT.Value);
                        _Fatura.Aciklama3 = invoice[i].HEADER.STATUS;
                        // "OUT" is tested first, so a list type containing both words uses TO; a
                        // type containing neither leaves GibPostaKutusu unset.
                        if (ListeTipi.Contains("OUT")) _Fatura.GibPostaKutusu = invoice[i].HEADER.TO;
                        else if (ListeTipi.Contains("IN")) _Fatura.GibPostaKutusu = invoice[i].HEADER.FROM;

                        // Statuses other than the three listed leave Aciklama1 unset, while
                        // Aciklama3 still holds the raw status.
                        switch (invoice[i].HEADER.STATUS)
                        {
                            case "SEND - SUCCEED":
                                _Fatura.Aciklama1 = "E-Posta Gönderildi";
                                break;
                            case "LOAD - SUCCEED":
                                _Fatura.Aciklama1 = "Gönderin (Taslak)";
                                break;
                            case "CANCELLED - SUCCEED":
                                _Fatura.Aciklama1 = "İptal Edildi";
                                break;
                        }
                        FaturaGonderimListesi.Add(_Fatura);
                    }
                }

                // Success is set only after every row is mapped; an empty result still counts as
                // success with an empty list.
                formParam.IslemDurum = true;
            }
            catch (FaultException<EFaturaEDM.REQUEST_ERRORType> faultEx)
            {
                string hataKodu = "Hata Kodu : " + faultEx.Detail.ERROR_CODE + " | Hata Açıklama : " + faultEx.Detail.ERROR_LONG_DES;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet(ListeTipi + " Fatura Listeleme", faultEx.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (FaultException faultEx)
            {
                string hataKodu = "Hata Kodu : " + faultEx.Code + " | Hata Açıklama : " + faultEx.Message + " | Hata Nedeni : " + faultEx.Reason;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet(ListeTipi + " Fatura Listeleme", faultEx.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (Exception ex)
            {
                formParam.IslemDurum = false;
                formParam.ifHaveError = ex;
                // For non-fault exceptions the stack trace, not the message, is stored as the
                // detail and logged.
                formParam.ifHaveErrorDetail = ex.StackTrace;
                _GenelService.HataKayitlariKaydet(ListeTipi + " Fatura Listeleme", ex.Message, ex.StackTrace,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }

            // The list is returned even on failure, so callers have to check IslemDurum before
            // using it.
            return new Tuple<FormParameters, List<TaslakListesi>>(formParam, FaturaGonderimListesi);
        }

        /// <summary>
        /// Fetches an invoice by number and returns its content as text; on failure the text is the
        /// empty string it started as.
        /// </summary>
        public Tuple<FormParameters, string> FaturaXmlIndir(string FaturaNo)
        {
            FormParameters formParam = new FormParameters();
            string responseInvoice = "";
            try
            {
                GetInvoiceRequest getInvoiceRequest = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY getInvoiceRequestINVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                // Only ID is set in the search key, so direction, dates and archive flag are left
                // to the service's defaults.
                getInvoiceRequestINVOICE_SEARCH_KEY.ID = FaturaNo;

                getInvoiceRequest.INVOICE_SEARCH_KEY = getInvoiceRequestINVOICE_SEARCH_KEY;
                getInvoiceRequest.REQUEST_HEADER = this._requestHeader;
                EFaturaEDM.INVOICE[] invoices = BaglamsizCagir(() => _service.GetInvoice(getInvoiceRequest));
                // The first match is decoded as UTF-8; no match gives an empty array, which throws
                // here and ends in the general catch.
                responseInvoice = Encoding.UTF8.GetString(invoices[0].CONTENT.Value);

                formParam.IslemDurum = true;
            }
            catch (FaultException<EFaturaEDM.REQUEST_ERRORType> faultEx)
            {
                string hataKodu = "Hata Kodu : " + faultEx.Detail.ERROR_CODE + " | Hata Açıklama : " + faultEx.Detail.ERROR_LONG_DES;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Xml İndirme", faultEx.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (FaultException faultEx)
            {
                string hataKodu = "Hata Kodu : " + faultEx.Code + " | Hata Açıklama : " + faultEx.Message + " | Hata Nedeni : " + faultEx.Reason;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Xml İndirme", faultEx.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (Exception ex)
            {
                formParam.IslemDurum = false;
                formParam.ifHaveError = ex;
                formParam.ifHaveErrorDetail = ex.StackTrace;
                _GenelService.HataKayitlariKaydet("Xml İndirme", ex.Message, ex.StackTrace,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            // The string is "" whenever IslemDurum is false, because it is assigned only after a
            // successful call.
            return new Tuple<FormParameters, string>(formParam, responseInvoice);
        }

        #endregion

        #region Xml Islemleri

        /// <summary>
        /// Builds a UBL-TR 2.1 invoice from the program's data. On any exception it logs and
        /// throws again, so a partial invoice is never returned.
        /// </summary>
        public InvoiceType XmlOlustur(FirmaBilgileri GondericiBilgileri, _AliciBilgileri AliciBilgileri,
                                           _FaturaBilgisi FaturaBilgisi, List<_FaturaKdvBilgileri> FaturaKdvBilgileri, List<_StokBilgileri> StokBilgileri)
        {
            // Created before the try so every section below fills the same object; on an exception
            // nothing is returned, because the catch rethrows.
            InvoiceType _InvoiceType = new InvoiceType();
            try
            {

                _InvoiceType.UBLVersionID = new UBLVersionIDType() { Value = "2.1" };

                _InvoiceType.CustomizationID = new CustomizationIDType() { Value = "TR1.2" };

                // ProfileID is Turu followed by "FATURA"; an empty Turu gives just "FATURA".
                _InvoiceType.ProfileID = new ProfileIDType() { Value = FaturaBilgisi.Turu + "FATURA" };

                // An empty FaturaNo puts a fixed placeholder number into ID; a null FaturaNo
                // throws on Length.
                _InvoiceType.ID = new IDType() { Value = FaturaBilgisi.FaturaNo.Length == 0 ? "ABC2009123456789" : FaturaBilgisi.FaturaNo };

                _InvoiceType.CopyIndicator = new CopyIndicatorType() { Value = false };

                // An empty ETTN gets a new GUID, so each build of an invoice without an ETTN has a
                // different UUID.
                _InvoiceType.UUID = new UUIDType() { Value = FaturaBilgisi.ETTN.Length == 0 ? Guid.NewGuid().ToString() : FaturaBilgisi.ETTN };

                _InvoiceType.IssueDate = new IssueDateType() { Value = FaturaBilgisi.Tarihi };

                // Saati is turned into text and parsed back with Convert.ToDateTime, so it must
                // print in a form the current culture can parse.
                _InvoiceType.IssueTime = new IssueTimeType() { Value = Convert.ToDateTime(FaturaBilgisi.Saati.ToString()) };

                _InvoiceType.InvoiceTypeCode = new InvoiceTypeCodeType() { Value = FaturaBilgisi.Tipi };

                List<NoteType> note = new List<NoteType>();
                // Each entry of Aciklama becomes one Note, in order; an empty list gives an empty
                // Note array.
                foreach (string baslik in FaturaBilgisi.Aciklama)
                {
                    note.Add(new NoteType() { Value = baslik });
                }
                _InvoiceType.Note = note.ToArray();
                
                _InvoiceType.DocumentCurrencyCode = new DocumentCurrencyCodeType() { Value = FaturaBilgisi.ParaBirimi };

                // Embeds the XSLT text as the only additional document, with a new GUID as its ID
                // and the build time as its date.
                _InvoiceType.AdditionalDocumentReference = new DocumentReferenceType[]
                {
                    new DocumentReferenceType()
                    {
                        // The reference ID is new for every build, unlike the invoice ID and UUID
                        // set above.
                        ID = new IDType() { Value = Guid.NewGuid().ToString() }, //ref: F2019000000001

                        IssueDate = new IssueDateType() { Value = DateTime.Now }, //ref: 1970-01-01

                        Attachment = new AttachmentType() {
                            EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType()
                            {
                                filename = _InvoiceType.ID.Value + ".xslt",
                                characterSetCode = "UTF-8",
                                encodingCode = "Base64",
                                mimeCode = "application/xml",
                                Value = Encoding.UTF8.GetBytes(FaturaBilgisi.XSLT)
                            }
                        }
                    }
                };

                #region Gonderici Bilgileri

                // PartyIdentification order matters: the TCKN or VKN entry is first, then MERSISNO
                // and TICARETSICILNO, and FaturaTaslakYukleme reads index 0 as the tax id.
                _InvoiceType.AccountingSupplierParty = new SupplierPartyType()
                {
                    Party = new PartyType()
                    {
                        PartyIdentification = new PartyIdentificationType[]
                        {
                            new PartyIdentificationType()
                            {
                                // An 11-character number is marked "TCKN", any other length "VKN",
                                // so a number with stray spaces changes the scheme.
                                ID = new IDType()
                                {
                                    schemeID = GondericiBilgileri.TcKimlikNo.Length == 11 ? "TCKN" : "VKN",
                                    Value = GondericiBilgileri.TcKimlikNo //ref: 1111111111
                                }
                            },
                            new PartyIdentificationType()
                            {
                                ID = new IDType()
                                {
                                    schemeID = "MERSISNO",
                                    Value = GondericiBilgileri.MersisNo //ref: MersisNo
                                }
                            },
                            new PartyIdentificationType()
                            {
                                ID = new IDType()
                                {
                                    schemeID = "TICARETSICILNO",
                                    Value = GondericiBilgileri.TicaretSicilNo //ref: TicaretSicilNo
                                }
                            }
                        },
                        PartyName = new PartyNameType()
                        {
                            Name = new NameType1()
                            {
                                Value = GondericiBilgileri.Unvan //ref: ISIM SOYISIM
                            }
                        },
                        PostalAddress = new AddressType()
                        {
                            StreetName = new StreetNameType()
                            {
                                Value = GondericiBilgileri.Adres
                            },
                            CitySubdivisionName = new CitySubdivisionNameType()
                            {
                                Value = GondericiBilgileri.Ilce //ref: Ilçe
                            },
                            CityName = new CityNameType()
                            {
                                Value = GondericiBilgileri.Il //ref: Sehir
                            },
                            Country = new CountryType()
                            {
                                IdentificationCode = new IdentificationCodeType()
                                {
                                    Value = GondericiBilgileri.UlkeKod //ref: TR
                                },
                                Name = new NameType1()
                                {
                                    Value = GondericiBilgileri.Ulke //ref: Turkiye
                                }
                            }
                        },
                        PartyTaxScheme = new PartyTaxSchemeType()
                        {
                            TaxScheme = new TaxSchemeType()
                            {
                                Name = new NameType1()
                                {
                                    Value = GondericiBilgileri.VergiDairesi
                                }
                            }
                        },
                        WebsiteURI = new WebsiteURIType()
                        {
                            Value = GondericiBilgileri.WebSitesi
                        },
                        Contact = new ContactType()
                        {
                            Telephone = new TelephoneType()
                            {
                                Value = GondericiBilgileri.TelefonNo
                            }
                        }
                    }
                };

                    // An 11-character TcKimlikNo also gets a Person element whose names are split
                    // from Unvan.
                    if (GondericiBilgileri.TcKimlikNo.Length == 11)
                {
                    var delimiter = GondericiBilgileri.Unvan;
                    var lastDelimiter = delimiter.Split(' ').Last();
                    // The last space-separated word becomes FamilyName and everything before it,
                    // trailing space included, becomes FirstName: "AAA BBB CCC" gives "AAA BBB "
                    // and "CCC"; a one-word Unvan gives an empty FirstName.
                    var PersonaDelimiter = delimiter.Substring(0,delimiter.Length- lastDelimiter.Length);
                    _InvoiceType.AccountingSupplierParty.Party.Person = new PersonType()
                    {
                        FirstName = new FirstNameType() { Value = PersonaDelimiter },
                        FamilyName = new FamilyNameType() { Value = lastDelimiter },
                    };
                }

                #endregion

                #region Alici Bilgileri

                // Built like the supplier party, with the same identification order and the same
                // TCKN or VKN rule, except that the country code is always "TR".
                _InvoiceType.AccountingCustomerParty = new CustomerPartyType()
                {
                    Party = new PartyType()
                    {
                        PartyIdentification = new PartyIdentificationType[]
                        {
                            new PartyIdentificationType()
                            {
                                // The 11-character rule decides "TCKN" or "VKN" for the receiver
                                // exactly as for the sender.
                                ID = new IDType()
                                {
                                    schemeID = AliciBilgileri.TcNo_Vkn.Length == 11 ? "TCKN" : "VKN",
                                    Value = AliciBilgileri.TcNo_Vkn//ref: 1111111111
                                }
                            },
                            new PartyIdentificationType()
                            {
                                ID = new IDType()
                                {
                                    schemeID = "MERSISNO",
                                    Value = AliciBilgileri.MersisNo //ref: MersisNo
                                }
                            },
                            new PartyIdentificationType()
                            {
                                ID = new IDType()
                                {
                                    schemeID = "TICARETSICILNO",
                                    Value = AliciBilgileri.TicaretSicilNo //ref: TicaretSicilNo
                                }
                            }
                        },
                        PartyName = new PartyNameType()
                        {
                            Name = new NameType1()
                            {
                                Value = AliciBilgileri.Unvani //ref: ISIM SOYISIM
                            }
                        },
                        PostalAddress = new AddressType()
                        {
                            StreetName = new StreetNameType()
                            {
                                Value = AliciBilgileri.Adresi
                            },
                            CitySubdivisionName = new CitySubdivisionNameType()
                            {
                                Value = AliciBilgileri.Ilce //ref: Ilçe
                            },
                            CityName = new CityNameType()
                            {
                                Value = AliciBilgileri.Il //ref: Sehir
                            },
                            Country = new CountryType()
                            {
                                IdentificationCode = new IdentificationCodeType()
                                {
                                    Value = "TR" //ref: TR
                                },
                                Name = new NameType1()
                                {
                                    Value = AliciBilgileri.Ulke //ref: Turkiye
                                }
                            }
                        },
                        PartyTaxScheme = new PartyTaxSchemeType()
                        {
                            TaxScheme = new TaxSchemeType()
                            {
                                Name = new NameType1()
                                {
                                    Value = AliciBilgileri.VergiDairesi
                                }
                            }
                        },
                        WebsiteURI = new WebsiteURIType()
                        {
                            Value = AliciBilgileri.WebAdresi
                        },
                        Contact = new ContactType()
                        {
                            Telephone = new TelephoneType()
                            {
                                Value = AliciBilgileri.TelNo
                            }
                        }
                    }
                };
                // Same name split as for the sender: last word as FamilyName, the rest with its
                // trailing space as FirstName.
                if (AliciBilgileri.TcNo_Vkn.Length == 11)
                {
                    var delimiter = AliciBilgileri.Unvani;
                    var lastDelimiter = delimiter.Split(' ').Last();
                    var PersonaDelimiter = delimiter.Substring(0, delimiter.Length - lastDelimiter.Length);
                    
                    _InvoiceType.AccountingCustomerParty.Party.Person = new PersonType()
                    {                        
                        FirstName = new FirstNameType() { Value = PersonaDelimiter },
                        FamilyName = new FamilyNameType() { Value = lastDelimiter },
                    };
                }

                #endregion

                // An exchange rate is written only when foreign-currency sending is on, the
                // invoice is marked as in a foreign currency, and the currency is not "TRY"; the
                // rate converts into "TRY" at DovizVarsayilanKur.
                if (FaturaBilgisi.DovizliEFaturaGonder == true && FaturaBilgisi.Dovizli == true && FaturaBilgisi.ParaBirimi != "TRY")
                {
                    _InvoiceType.PricingExchangeRate = new ExchangeRateType()
                    {
                        SourceCurrencyCode = new SourceCurrencyCodeType() { Value = FaturaBilgisi.ParaBirimi },
                        TargetCurrencyCode = new TargetCurrencyCodeType() { Value = "TRY" },
                        CalculationRate = new CalculationRateType() { Value = FaturaBilgisi.DovizVarsayilanKur }
                    };
                }

                #region Vergi Bilgileri

                // One TaxTotal carries the invoice's whole VAT, rounded to two decimals, plus one
                // subtotal per FaturaKdvBilgileri entry.
                TaxTotalType kdvToplami = new TaxTotalType();
                TaxAmountType toplamKdvTutari = new TaxAmountType()
                {
                    currencyID = FaturaBilgisi.ParaBirimi,
                    Value = Math.Round(FaturaBilgisi.HesaplananKdv, 2) //ref: 1000
                };

                // Sequence numbers follow list order starting at 1: the third VAT group gets
                // CalculationSequenceNumeric 3.
                int siraNo = 1;
                List<TaxSubtotalType> kdvAltToplamlari = new List<TaxSubtotalType>();
                foreach (_FaturaKdvBilgileri kdvBilgisi in FaturaKdvBilgileri)
                {
                    // Amounts are rounded to two decimals and the rate to whole numbers;
                    // Math.Round sends midpoints to the even digit, so a rate of 18.5 becomes 18
                    // and 19.5 becomes 20.
                    TaxSubtotalType altToplam = new TaxSubtotalType()
                    {
                        TaxableAmount = new TaxableAmountType()
                        {
                            currencyID = FaturaBilgisi.ParaBirimi,
                            Value = Math.Round(kdvBilgisi.Tutar, 2)
                        }, //ref: 1000

                        TaxAmount = new TaxAmountType()
                        {
                            currencyID = FaturaBilgisi.ParaBirimi,
                            Value = Math.Round(kdvBilgisi.KdvTutari, 2)
                        }, //ref: 180

                        CalculationSequenceNumeric = new CalculationSequenceNumericType() { Value = siraNo },

                        Percent = new PercentType1() { Value = Math.Round(kdvBilgisi.Kdv, 0) }, //ref: 18.0

                        TaxCategory = new TaxCategoryType()
                        {
                            TaxScheme = new TaxSchemeType()
                            {
                                Name = new NameType1() { Value = "KDV GERCEK" },

                                TaxTypeCode = new TaxTypeCodeType() { Value = "0015" }
                            }
                        }
                    };

                    // Exemption elements are added when IstisnaKodu is not null or IstisnaAciklama
                    // is not the empty string; both values are then copied as given.
                    if (kdvBilgisi.IstisnaKodu != null || kdvBilgisi.IstisnaAciklama != "")
                    {
                        TaxExemptionReasonCodeType IstisnaKodu = new TaxExemptionReasonCodeType()
                        {
                            Value = kdvBilgisi.IstisnaKodu
                        };

                        TaxExemptionReasonType IstisnaAciklamasi = new TaxExemptionReasonType()
                        {
                            Value = kdvBilgisi.IstisnaAciklama
                        };

                        altToplam.TaxCategory.TaxExemptionReasonCode = IstisnaKodu;
                        altToplam.TaxCategory.TaxExemptionReason = IstisnaAciklamasi;
                    }

                    kdvAltToplamlari.Add(altToplam);

                    siraNo++;
                }

                // The total VAT comes from HesaplananKdv, not from summing the subtotals, so the
                // two must agree in the data passed in.
                kdvToplami.TaxAmount = toplamKdvTutari;
                kdvToplami.TaxSubtotal = kdvAltToplamlari.ToArray();

                _InvoiceType.TaxTotal = new TaxTotalType[] { kdvToplami };

                // LineExtensionAmount and TaxExclusiveAmount both take Toplam, and
                // TaxInclusiveAmount and PayableAmount both take GenelToplam, each rounded to two
                // decimals.
                _InvoiceType.LegalMonetaryTotal = new MonetaryTotalType()
                {
                    LineExtensionAmount = new LineExtensionAmountType()
                    {
                        currencyID = FaturaBilgisi.ParaBirimi,
                        Value = Math.Round(FaturaBilgisi.Toplam, 2)
                    }, //ref: 1000

                    TaxExclusiveAmount = new TaxExclusiveAmountType()
                    {
                        currencyID = FaturaBilgisi.ParaBirimi,
                        Value = Math.Round(FaturaBilgisi.Toplam, 2)
                    }, //ref: 1000

                    TaxInclusiveAmount = new TaxInclusiveAmountType()
                    {
                        currencyID = FaturaBilgisi.ParaBirimi,
                        Value = Math.Round(FaturaBilgisi.GenelToplam, 2)
                    }, //ref: 1180

                    AllowanceTotalAmount = new AllowanceTotalAmountType()
                    {
                        currencyID = FaturaBilgisi.ParaBirimi,
                        Value = Math.Round(FaturaBilgisi.ToplamIskonto, 2)
                    }, //ref: 00.00 //Talep üzerine eklendi.

                    PayableAmount = new PayableAmountType()
                    {
                        currencyID = FaturaBilgisi.ParaBirimi,
                        Value = Math.Round(FaturaBilgisi.GenelToplam, 2)
                    } //ref: 1180
                };

                #endregion


                // Lines are collected in StokBilgileri order; Sira gives each line its ID.
                List<InvoiceLineType> faturaSatirlari = new List<InvoiceLineType>();

                foreach (var stok in StokBilgileri)
                {
                    // Each stock entry becomes one invoice line whose tax total has exactly one
                    // VAT subtotal with sequence 1, using the line's own currency rather than the
                    // invoice's.
                    InvoiceLineType faturaSatiri = new InvoiceLineType()
                    {
                        ID = new IDType() { Value = stok.Sira }, //ref: 1

                        InvoicedQuantity = new InvoicedQuantityType()
                        {
                            unitCode = stok.BirimKodu,
                            Value = stok.Miktar
                        }, //ref: C62 - 2

                        LineExtensionAmount = new LineExtensionAmountType()
                        {
                            currencyID = stok.ParaBirimi,
                            Value = Math.Round(stok.KdvsizTutar, 2)
                        }, //ref: 150

                        TaxTotal = new TaxTotalType()
                        {
                            TaxAmount = new TaxAmountType()
                            {
                                currencyID = stok.ParaBirimi,
                                Value = Math.Round(stok.KdvTutari, 2)
                            }, //ref: 27

                            TaxSubtotal = new TaxSubtotalType[]
                            {
                                new TaxSubtotalType()
                                {
                                    // The taxable amount of the line's subtotal is the same
                                    // KdvsizTutar used as the line amount, both rounded to two
                                    // decimals.
                                    TaxableAmount = new TaxableAmountType()
                                    {
                                        currencyID = stok.ParaBirimi,
                                        Value = Math.Round(stok.KdvsizTutar, 2)
                                    }, //ref: 150

                                    TaxAmount = new TaxAmountType()
                                    {
                                        currencyID = stok.ParaBirimi,
                                        Value = Math.Round(stok.KdvTutari, 2)
                                    }, //ref: 27

                                    CalculationSequenceNumeric = new CalculationSequenceNumericType() { Value = 1 },

                                    Percent = new PercentType1() { Value = Math.Round(stok.Kdv, 0) }, //ref: 18.0

                                    TaxCategory = new TaxCategoryType()
                                    {
                                        TaxScheme = new TaxSchemeType()
                                        {
                                            Name = new NameType1() { Value = "KDV GERCEK" },

                                            TaxTypeCode = new TaxTypeCodeType() { Value = "0015" }
                                        }
                                    }
                                }
                            }
                        },

                        Item = new ItemType()
                        {
                            Name = new NameType1() { Value = stok.StokIsim }, //ref: Item name
                            SellersItemIdentification = new ItemIdentificationType()
                            {
                                ID = new IDType() { Value = stok.StokKod } //ref: 1234567890
                            }
                        },

                        Price = new PriceType()
                        {
                            PriceAmount = new PriceAmountType()
                            {
                                currencyID = stok.ParaBirimi,
                                Value = Math.Round(stok.Fiyat, 2)
                            } //ref: 75
                        }
                    };

                    // Discounts are built from three parallel lists indexed together; IskontoOran
                    // sets the count, so IskontoTutari and StokIskontoUygulananTutar need at least
                    // as many entries or the index throws and the whole build fails.
                    List<AllowanceChargeType> iskontolar = new List<AllowanceChargeType>();
                    // Rate, amount and base are copied without rounding, unlike the other amounts
                    // of the line.
                    for (int k = 0; k < stok.IskontoOran.Count; k++)
                    {
                        iskontolar.Add(new AllowanceChargeType()
                        {
                            ChargeIndicator = new ChargeIndicatorType() { Value = false },

                            MultiplierFactorNumeric = new MultiplierFactorNumericType() { Value = stok.IskontoOran[k] }, //ref: 0.1

                            Amount = new AmountType2()
                            {
                                currencyID = stok.ParaBirimi,
                                Value = stok.IskontoTutari[k]
                            }, //ref: 15

                            BaseAmount = new BaseAmountType()
                            {
                                currencyID = stok.ParaBirimi,
                                Value = stok.StokIskontoUygulananTutar[k]
                            } //ref: 150.0000
                        });
                    }
                    // A stock entry with no discount rates gets an empty AllowanceCharge array
                    // rather than none.
                    faturaSatiri.AllowanceCharge = iskontolar.ToArray();
                   
                    // Every line gets exactly one Note holding Aciklama, even when that text is
                    // empty.
                    faturaSatiri.Note = new NoteType[] { new NoteType() { Value = stok.Aciklama } };
                    
                    faturaSatirlari.Add(faturaSatiri);
                    
                    // The array and count are rebuilt after each line, so after the loop they
                    // cover all lines; an empty StokBilgileri leaves InvoiceLine and
                    // LineCountNumeric unset.
                    _InvoiceType.InvoiceLine = faturaSatirlari.ToArray();
                    
                    // The count is the number of lines added so far, which after the last pass
                    // equals StokBilgileri.Count.
                    _InvoiceType.LineCountNumeric = new LineCountNumericType() { Value = faturaSatirlari.Count };
                }
            }
            catch (Exception ex)
            {
                // The log gets the inner exception's message when there is one and the outer
                // message as detail, as in the other operations.
                _GenelService.HataKayitlariKaydet("Xml Oluşturma", (ex.InnerException ?? ex).Message, ex.Message,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
                // A bare throw keeps the original stack trace; callers receive the exception
                // instead of a partly built invoice.
                throw;
            }

            // Reached only when every section above completed without an exception.
            return _InvoiceType;
        }

        #endregion

        #region Sorgulama Islemleri

        /// <summary>
        /// Asks the service how many units are left on the account's counter and returns that
        /// number as text alongside formParam.
        /// </summary>
        public Tuple<FormParameters, string> Bakiye()
        {
            string Response = "";
            FormParameters formParam = new FormParameters();

            try
            {
                EFaturaEDM.CheckCounterRequest _request = new EFaturaEDM.CheckCounterRequest();
                _request.REQUEST_HEADER = _requestHeader;
                EFaturaEDM.CheckCounterResponse _requestResponse = BaglamsizCagir(() => _service.CheckCounter(_request));
                // COUNTER_LEFT is turned into text with ToString and the current culture.
                Response = _requestResponse.COUNTER_LEFT.ToString();

                formParam.IslemDurum = true;
            }
            catch (FaultException<EFaturaEDM.REQUEST_ERRORType> faultEx)
            {
                string hataKodu = "Hata Kodu : " + faultEx.Detail.ERROR_CODE + " | Hata Açıklama : " + faultEx.Detail.ERROR_LONG_DES;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Bakiye Sorgulama", faultEx.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }
            catch (FaultException faultEx)
            {
                string hataKodu = "Hata Kodu : " + faultEx.Code + " | Hata Açıklama : " + faultEx.Data + " | Hata Nedeni : " + faultEx.Reason;
                formParam.IslemDurum = false;
                formParam.ifHaveError = faultEx;
                formParam.ifHaveErrorDetail = hataKodu;
                _GenelService.HataKayitlariKaydet("Bakiye Sorgulama", faultEx.Message, hataKodu,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);

            }
            catch (Exception ex)
            {
                formParam.IslemDurum = false;
                formParam.ifHaveError = ex;
                formParam.ifHaveErrorDetail = ex.Message;
                _GenelService.HataKayitlariKaydet("Bakiye Sorgulama", (ex.InnerException ?? ex).Message, ex.Message,
                       MethodBase.GetCurrentMethod().Name, _requestHeader.CHANNEL_NAME);
            }

            // The string stays "" on any failure, so callers check IslemDurum before reading it.
            return new Tuple<FormParameters, string>(formParam, Response);
        }
        #endregion

        #region Islenen Mesajlar
        /// <summary>
        /// Turns a fault detail into its XML text for FaturaGonderEski's error detail.
        /// </summary>
        private string xmlSerializeObject(object Object)
        {
            // The serializer is built for REQUEST_ERRORType whatever is passed, so the argument
            // has to be of that type or XmlSerializer throws an InvalidOperationException.
            XmlSerializer serializer = new XmlSerializer(typeof(EFaturaEDM.REQUEST_ERRORType)); //serialize object
            // StringWriter writes UTF-16, so the XML declaration in the returned text names
            // utf-16.
            StringWriter writer = new StringWriter(); //this is used to hold the serialized output
            serializer.Serialize(writer, Object); //save the serialized XML into serializer and output writer.
            return writer.ToString();
        }

        /// <summary>
        /// Runs action on o once and times it with a Stopwatch.
        /// </summary>
        private object[] Measure<TI, TO>(Func<TI, TO> action, TI o)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            TO to = action(o);
            sw.Stop();

            // Returns the result at index 0, the elapsed whole milliseconds as a boxed long at
            // index 1, and the delegate's method name at index 2; callers must cast each entry
            // back.
            return new object[] { to, sw.ElapsedMilliseconds, action.Method.Name };
        }
        #endregion
    }
}
