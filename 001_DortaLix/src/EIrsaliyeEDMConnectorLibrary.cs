/*
 * Wraps a SOAP client for an electronic despatch advice service. It builds the binding, logs in,
 * sends and loads UBL despatch advices, queries and marks despatches and their responses, and
 * sends accept or reject replies. The constructor creates the client and one REQUEST_HEADERType
 * that every request reuses. The public login and proxy fields must be set, and EDMGetSession must
 * run, before other calls, so that header carries a live SESSION_ID.
 * CreateDespatchAdviceTypeTestObject fills a UBL object from the static IrsaliyeBilgisi data and
 * hands its XML text to SendDespatchMultiple, which wraps it in a DESPATCH envelope, sends it and
 * reports through the static FormValues. Listing methods fill IrsaliyeListesi or write text
 * summaries under the configured Path, and service calls run through BaglamsizCagir, directly or
 * via the timing helper Measure.
 */
using hm.common.Ubltr.DespatchAdvice21;
// using hm.edm.defaultlibrary; (no such library in the tree; nothing here uses it)
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using DortaLix.Entities;
using DortaLix.EdmIrsaliyeServicee;
using static DortaLix.TesterSelsaVik;

namespace DortaLix
{
    /// <summary>
    /// One instance owns one client and one header object. Every method writes to and sends that
    /// same header, so two threads using one instance would share and overwrite the same
    /// SESSION_ID, ACTION_DATE and other header fields.
    /// </summary>
    public class EIrsaliyeEDMConnectorLibrary
    {
        /// <summary>
        /// A single static NLog logger serves every instance. The Test_ methods and the user check
        /// write their progress and errors here, while SendDespatchMultiple and the session methods
        /// report only through return values or FormValues.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Matches a time with seven fractional digits and a UTC offset. Replacing the whole match
        /// with group 1 keeps only the time, so "10:15:30.1234567+03:00" becomes "10:15:30" in the
        /// serialized UBL.
        /// </summary>
        private static Regex timeZoneRegex = new Regex(@"(\d{2}:\d{2}:\d{2})(\.\d{7}[\+|-]\d{2}:\d{2})");
        #region Private Fields
        /// <summary>
        /// Created once in the constructor and used for every service call. EDMGetSession may still
        /// change its binding's proxy settings, but only while the client is in the Created state,
        /// before the first call opens it.
        /// </summary>
        private EIrsaliyeEDMPortClient _service;
        /// <summary>
        /// The one header object attached to every request by reference. Changes made in
        /// EDMGetSession, such as the new SESSION_ID, CHANNEL_NAME and HOSTNAME, are therefore seen
        /// by every later request of this instance.
        /// </summary>
        private REQUEST_HEADERType _requestHeader;
        /// <summary>
        /// Public result table. It stays null until Test_GetDespatch gets at least one despatch
        /// back. After that it is replaced with a new table rather than cleared, so a caller
        /// holding the old reference keeps the old rows.
        /// </summary>
        public DataTable IrsaliyeListesi;
        private const string _incomingpath = @"C:\EDM";
        private const string _outgoingpath = @"C:\EDM";
        /// <summary>
        /// Used only as the default value of the first EDMGetSession parameter.
        /// </summary>
        private const int sessionTryCount = 2;
        #endregion

        #region Public Fields
        /// <summary>
        /// Read by the constructor when it builds CHANNEL_NAME, through the comparison with 5.
        /// </summary>
        public int EDMServer = 0;
        public string EDMCorporate = null;
        /// <summary>
        /// EDMLogin and EDMPassw are copied into the login request on each EDMGetSession call. They
        /// must be set before that call, or the request carries nulls.
        /// </summary>
        public string EDMLogin = null;
        public string EDMPassw = null;
        public string EDMPostBox = null;
        public string EDMProxyServer = null;
        /// <summary>
        /// When this is non-empty, Basic proxy authentication is used with EDMProxyUser and
        /// EDMProxyPassw. When it is empty, the proxy is used without credentials.
        /// </summary>
        public string EDMProxyUser = null;
        public string EDMProxyPassw = null;
        #endregion

        #region Status Fields
        /// <summary>
        /// Read once per instance from the "Path" application setting. If the key is missing, the
        /// indexer gives null and ToString throws, so the constructor fails before its body runs.
        /// The value is the output folder for the list files and for downloaded content.
        /// </summary>
        private string _path = System.Configuration.ConfigurationSettings.AppSettings["Path"].ToString();
        private readonly string _sessionDestroyedMessage = "Aktif Session bulunamadi";
        public string EDMMessageResponseCaption = "EDM E-Dönüşüm::Uyarı";
        public string EDMMessageSystemCaption = "EDM E-Dönüşüm::Hata";
        #endregion
        #region Constructors

        /// <summary>
        /// Builds a SOAP client for the given endpoint URL (over HTTPS for an https URL). The request header built
        /// here is shared by every call this instance makes.
        /// </summary>
        public EIrsaliyeEDMConnectorLibrary(string url)
        {
            #region Binding parameter constructors

            // The binding is set up in code rather than from the configuration file, so every
            // instance gets the same settings apart from the security mode chosen from the URL
            // scheme below.
            BasicHttpBinding myBinding = new BasicHttpBinding();
            myBinding.Name = "IntegrationServiceSoap";
            // Each of the four timeouts parses "00:01:00", which is 60 seconds. A call that takes
            // longer than one minute to send or receive fails with a timeout exception, and each
            // method's general catch handles it.
            myBinding.CloseTimeout = TimeSpan.Parse("00:01:00");
            myBinding.OpenTimeout = TimeSpan.Parse("00:01:00");
            myBinding.ReceiveTimeout = TimeSpan.Parse("00:01:00");
            myBinding.SendTimeout = TimeSpan.Parse("00:01:00");
            myBinding.AllowCookies = false;
            myBinding.BypassProxyOnLocal = false;
            myBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // With Buffered transfer, WCF requires MaxBufferSize to equal MaxReceivedMessageSize.
            // Both are int.MaxValue, 2147483647, so large responses with embedded content are not
            // rejected for size.
            myBinding.MaxBufferSize = int.MaxValue;
            myBinding.MaxBufferPoolSize = 2147483647;
            myBinding.MaxReceivedMessageSize = 2147483647;
            myBinding.MessageEncoding = WSMessageEncoding.Text;
            myBinding.TextEncoding = Encoding.UTF8;
            // Buffered mode holds each whole message in memory, which is why the buffer limit
            // above must match the message size limit.
            myBinding.TransferMode = TransferMode.Buffered;
            // The system proxy is used by default. EDMGetSession switches this off when an
            // explicit proxy server is configured, because WCF does not allow a ProxyAddress while
            // UseDefaultWebProxy is true.
            myBinding.UseDefaultWebProxy = true;
            // The array length quota limits byte arrays such as the base64 CONTENT values. Setting
            // it to int.MaxValue lets large attachments be read from responses.
            myBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            myBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            myBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            // Transport mode needs an https URL, so a plain http address goes without transport
            // security and without Windows credentials. The message credential settings below have
            // no effect in either mode.
            bool https = new Uri(url).Scheme == Uri.UriSchemeHttps;
            myBinding.Security.Mode = https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;
            myBinding.Security.Transport.ClientCredentialType = https ? HttpClientCredentialType.Windows : HttpClientCredentialType.None;
            myBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            myBinding.Security.Transport.Realm = "";
            myBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            myBinding.Security.Message.AlgorithmSuite = SecurityAlgorithmSuite.Default;
            // The added handler accepts a server certificate only when there are no SSL policy
            // errors. It is registered process-wide, and each new instance adds another handler.
            ServicePointManager.ServerCertificateValidationCallback += (se, cert, chain, sslerror) => { return sslerror == SslPolicyErrors.None; };

            // The endpoint carries no extra address headers. Session and client data travel in the
            // REQUEST_HEADER of each request body instead.
            EndpointAddress myEndpointAddress = new EndpointAddress(new Uri(url), new AddressHeader[0]);

            #endregion

            // Create web service client
            this._service = new EIrsaliyeEDMPortClient(myBinding, myEndpointAddress);

            // SESSION_ID starts as "0" until EDMGetSession stores a real session. Every request
            // that reuses this header object sends whatever value it holds.
            this._requestHeader = new REQUEST_HEADERType();
            this._requestHeader.SESSION_ID = "0";
            // One transaction id is generated per instance and reused on every request.
            this._requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
            // APPLICATION_NAME, HOSTNAME and REASON set here are overwritten by EDMGetSession.
            // Only COMPRESSED and CLIENT_TXN_ID keep their constructor values after a login.
            this._requestHeader.APPLICATION_NAME = "EDM MINI CONNECTOR v1.0";
            // CHANNEL_NAME is "PROD company" only when EDMServer is 5 at this moment, otherwise
            // "TEST company". EDMGetSession later replaces it with "TEST".
            this._requestHeader.CHANNEL_NAME = string.Format("{0} company", EDMServer == 5 ? "PROD" : "TEST");
            this._requestHeader.HOSTNAME = "EDM MINI CONNECTOR v1.0";
            // ACTION_DATE is refreshed only in EDMGetSession. Every other request sends the time
            // of the last login, or the construction time if no login has run.
            this._requestHeader.ACTION_DATE = DateTime.Now;
            this._requestHeader.ACTION_DATESpecified = true;
            this._requestHeader.REASON = "E-fatura/E-Arşiv gönder-al-CANLI";
            this._requestHeader.COMPRESSED = "N";
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Logs in and stores the returned session id in the shared header, so later calls run in
        /// that session. On any failure it returns the exception message instead of an id. A caller
        /// cannot tell the two apart by type, only by content. The two parameters are not read.
        /// </summary>
        public string EDMGetSession(int outOfFuncCount = sessionTryCount, int sessionExperimentCount = 0 )
        {
            Exception ex = null;
            string sessionid = string.Empty;
            try
            {
                // The proxy fields can only be set after construction, so the proxy goes on the binding
                // here, before the first call opens the client.
                BasicHttpBinding myBinding = (BasicHttpBinding)this._service.Endpoint.Binding;
                // The proxy is applied only when a server is configured and the channel factory is
                // still in the Created state. Once the first call has opened the client, later
                // EDMGetSession calls skip this block, so changes to the proxy fields after that
                // have no effect on this instance.
                if (!string.IsNullOrEmpty(this.EDMProxyServer) && this._service.ChannelFactory.State == CommunicationState.Created)
                {
                    if (!string.IsNullOrEmpty(this.EDMProxyUser))
                    {
                        myBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                        this._service.ClientCredentials.UserName.UserName = this.EDMProxyUser;
                        this._service.ClientCredentials.UserName.Password = this.EDMProxyPassw;
                    }
                    else
                    {
                        myBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
                    }
                    // UseDefaultWebProxy must be false before ProxyAddress is used. WCF refuses a
                    // ProxyAddress while the default proxy flag is still true.
                    myBinding.UseDefaultWebProxy = false;
                    // An invalid host string makes the Uri constructor throw UriFormatException.
                    // The general catch then returns that message in place of a session id.
                    myBinding.ProxyAddress = new Uri(string.Format("http://{0}", this.EDMProxyServer.Trim()));
                }

                // The login request carries the user name and password from the public fields,
                // together with the shared header.
                LoginRequest login_request = new LoginRequest();
                login_request.USER_NAME = EDMLogin;
                login_request.PASSWORD = EDMPassw;
                // This assigns the shared header, not a copy. The field changes below persist into
                // every later request.
                login_request.REQUEST_HEADER = _requestHeader;
                login_request.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                login_request.REQUEST_HEADER.ACTION_DATESpecified =true;
                login_request.REQUEST_HEADER.APPLICATION_NAME = "EDM MINI CONNECTOR v1.0";
                // The constructor's CHANNEL_NAME is replaced here, so every request after a login
                // sends "TEST" whatever EDMServer holds.
                login_request.REQUEST_HEADER.CHANNEL_NAME = "TEST";
                login_request.REQUEST_HEADER.COMPRESSED = "N";
                // HOSTNAME is replaced with a fixed value for every request after the login.
                login_request.REQUEST_HEADER.HOSTNAME = "workstation.example";
                login_request.REQUEST_HEADER.REASON = "E-fatura/E-Arşiv gönder-al testleri için";

                // The login goes through BaglamsizCagir directly rather than through Measure, so
                // it is not timed or printed to the console.
                LoginResponse login_response = BaglamsizCagir(() => this._service.Login(login_request));
                // If this line is skipped, later calls keep sending the old SESSION_ID.
                _requestHeader.SESSION_ID = login_response.SESSION_ID;
                // The same id that was stored in the header is returned, so on success the caller
                // and the header hold the same value.
                return login_response.SESSION_ID;
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                // A request fault is caught before the general FaultException because it derives
                // from it, and C# does not allow a more general catch before a more specific one.
                // SESSION_ID in the header keeps its earlier value, "0" if no login has succeeded
                // yet.
                string outtext = requestFault.Message;

                return outtext;
            }
            catch (FaultException ex1)
            {
                // Other SOAP faults also return their message text. The header is not changed.
                ex = ex1;
                return ex1.Message;
            }
            catch (Exception exc)
            {
                // Transport errors, timeouts and bad proxy addresses end here. The caller again
                // gets the message text in place of an id.
                ex = exc;
                return exc.Message;

            }
        }

        /// <summary>
        /// Returns 0 when logout succeeds and 1 on any exception. Exceptions are swallowed and not
        /// rethrown.
        /// </summary>
        public int EDMCloseSession()
        {
            Exception ex = null;
            // Starts as the failure code. It is returned only when one of the catch blocks has
            // run, because the success path returns 0 from inside the try.
            int ret_code = 1;

            try
            {
                // The logout request carries only the shared header, so it ends whatever session
                // SESSION_ID currently names.
                LogoutRequest request = new LogoutRequest();
                // SESSION_ID is not reset after logout. A later call without a new EDMGetSession
                // sends the old id.
                request.REQUEST_HEADER = _requestHeader;
                LogoutResponse response = BaglamsizCagir(() => _service.Logout(request));
                // Returning here still runs the empty finally block before the method exits.
                return 0;

            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                // The fault is kept in a local and not rethrown or logged. The caller learns only
                // the return code 1.
                ex = requestFault;
            }
            catch (FaultException ex2)
            {
                ex = ex2;
            }
            catch (Exception ex3)
            {
                ex = ex3;
            }
            finally
            {
            }
            // Reached only after one of the three catch blocks. The result is always 1.
            return ret_code;
        }

        /// <summary>
        /// ubldir holds the UBL despatch XML text itself, not a directory or path. The method sends
        /// multiplexcount copies in one SendDespatch call. The result is reported only through
        /// FormValues, on success as well as on failure. ublfilepaths, receiverMail and mobile are
        /// not read.
        /// </summary>
        public void SendDespatchMultiple(string ubldir, string ublfilepaths, int multiplexcount = 1, bool createUUID = true, string invoiceid = null,
            string pk = null, string gb = null, string receiverMail = null, string receiverVKNTCKN = null, string senderVKNTCKN = null, string mobile = null,
            bool generateInvoiceID = false)
        {
            try
            {
                // Collects one DESPATCH envelope per copy. The whole list goes out in a single
                // SendDespatch request after the loop.
                List<DESPATCH> despatchlist = new List<DESPATCH>();
                // With multiplexcount 0 or less, the loop never runs and no CheckUser call is
                // made. The list is then empty, despatchlist[0] below throws, and the general
                // catch reports the send as failed.
                for (int n = 0; n < multiplexcount; n++)
                {

                    // The text is encoded to UTF-8 bytes and decoded again on the next line, so
                    // ordinary XML text reaches the parser unchanged.
                    byte[] xml = Encoding.UTF8.GetBytes(ubldir);

                    // The XML is parsed again on each pass, so every copy is a separate object.
                    // Changing the UUID or ID of one copy does not affect the others.
                    DespatchAdviceType despatch = DespatchAdviceType.DeserializeF(Encoding.UTF8.GetString(xml));
                    string despatchxml = despatch.SerializeF();

                    // With createUUID false, the UUID in the given XML is kept for every copy.
                    if (createUUID)
                    {
                        // A fresh UUID per copy keeps the copies distinct when multiplexcount is
                        // greater than 1.
                        despatch.UUID.Value = System.Guid.NewGuid().ToString();
                    }

                    // The ID object must exist before invoiceid or generateInvoiceID write its
                    // Value.
                    if (despatch.ID == null) despatch.ID = new IDType();
                    // An empty or null invoiceid keeps the ID already present in the XML.
                    if (!string.IsNullOrEmpty(invoiceid))
                    {
                        despatch.ID.Value = invoiceid;
                    }

                    CheckUserRequest ch = new CheckUserRequest();

                    // Once a receiver id is set, either passed in or found on the first pass,
                    // later passes use it without looking at their own copy.
                    if (string.IsNullOrEmpty(receiverVKNTCKN))
                    {
                        // When no receiver id is passed, the first party identification with
                        // scheme VKN or TCKN is used. If there is none, First throws, and the
                        // general catch below reports it as a send failure. The value found is
                        // kept for the later passes.
                        receiverVKNTCKN = despatch.DeliveryCustomerParty.Party.PartyIdentification
                            .Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                    }

                    // The sender id comes from DespatchSupplierParty by the same rule as the
                    // receiver. If no VKN or TCKN identification exists there, First throws and
                    // the send is reported as failed.
                    if (string.IsNullOrEmpty(senderVKNTCKN))
                    {
                        senderVKNTCKN = despatch.DespatchSupplierParty.Party.PartyIdentification
                            .Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                    }

                    if (generateInvoiceID)
                    {
                        // When generateInvoiceID is true, this fixed value overrides any invoiceid
                        // given above.
                        despatch.ID.Value = "ABC2009123456789";
                    }

                    // The receiver id checked here is the same one placed in the envelope RECEIVER
                    // below.
                    ch.USER = new GIBUSER();
                    // A fault from this CheckUser call jumps straight to the catch blocks, so no
                    // copy is sent, not even those built on earlier passes.
                    ch.USER.IDENTIFIER = receiverVKNTCKN;
                    ch.REQUEST_HEADER = _requestHeader;
                    // The CheckUser result is not used afterwards. Only a fault from this call
                    // changes the outcome.
                    GIBUSER[] gibusers = BaglamsizCagir(() => _service.CheckUser(ch));


                    // DESPATCH is the service envelope. The UBL document itself travels only as
                    // the bytes in CONTENT.
                    DESPATCH despatch2 = new DESPATCH();

                    despatch2.HEADER = new DESPATCHHEADER();
                    // SENDER and RECEIVER hold the VKN or TCKN values, while FROM and TO hold the
                    // mailbox strings built from gb and pk.
                    despatch2.HEADER.SENDER = senderVKNTCKN;
                    // gb and pk are joined with "urn:mail:" as given. A null gives just
                    // "urn:mail:".
                    despatch2.HEADER.FROM = "urn:mail:" + gb;
                    despatch2.HEADER.RECEIVER = receiverVKNTCKN;
                    despatch2.HEADER.TO = "urn:mail:" + pk;
                    // Every copy is sent with EARCHIVE set to true.
                    despatch2.HEADER.EARCHIVE = true;

                    // The document is serialized after the UUID and ID changes above, so the sent
                    // content carries the new values.
                    despatchxml = despatch.SerializeF();
                    // Strips the fractional seconds and UTC offset from times before sending.
                    despatchxml = timeZoneRegex.Replace(despatchxml, "$1");
                    // The final text is encoded again as UTF-8 bytes. These bytes, not a string,
                    // are what CONTENT carries.
                    xml = Encoding.UTF8.GetBytes(despatchxml);
                    // No contentType is set on CONTENT here.
                    despatch2.CONTENT = new base64Binary();
                    despatch2.CONTENT.Value = xml;

                    // Each copy has its own envelope and content bytes, so changing one entry does
                    // not affect another.
                    despatchlist.Add(despatch2);
                }
                // One request carries all envelopes. A fault stops the whole batch, because no
                // copy is sent on its own.
                SendDespatchRequest request = new SendDespatchRequest();
                request.REQUEST_HEADER = _requestHeader;
                // The request-level RECEIVER must be set in addition to each envelope's RECEIVER
                // and TO.
                request.RECEIVER= new SendDespatchRequestRECEIVER();
                // The request-level receiver is taken from the first despatch only. All copies are
                // assumed to go to the same receiver.
                request.RECEIVER.vkn = despatchlist[0].HEADER.RECEIVER;
                request.RECEIVER.alias = despatchlist[0].HEADER.TO;
                // Copies are sent in the order they were built.
                request.DESPATCH = despatchlist.ToArray();

                // The send goes through BaglamsizCagir without timing.
                SendDespatchResponse response = BaglamsizCagir(() => _service.SendDespatch(request));
                // Only the first returned despatch is checked. An empty response array throws here
                // and is reported as a failure.
                if (response.DESPATCH[0].UUID!= null)
                {
                    // FormValues is written only when the first returned despatch has a UUID. If
                    // the UUID is null, none of these three fields changes, and they keep whatever
                    // an earlier call left there.
                    FormValues.sendInvoiceEnter = "İrsaliye Gönderildi";
                    // If the returned ID is null, ToString throws here after the send has already
                    // happened, and the general catch overwrites the status with the failure text.
                    FormValues.GibBelgeNo = response.DESPATCH[0].ID.ToString();
                    FormValues.ETTN = response.DESPATCH[0].UUID.ToString();
                }
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                // Every failure path writes the same status text. The exception stored in
                // ifHaveError is the only way to tell a request fault, another SOAP fault and a
                // local error apart.
                FormValues.sendInvoiceEnter = "İrsaliye Gönderilemedi";
                FormValues.ifHaveError = requestFault;
            }
            catch (FaultException ex)
            {
                // Other SOAP faults are stored as they are, without logging.
                FormValues.sendInvoiceEnter = "İrsaliye Gönderilemedi";
                FormValues.ifHaveError = ex;
            }
            catch (Exception ex)
            {
                // Local errors end here as well, such as a missing VKN or TCKN identification, an
                // empty list or unreadable XML.
                FormValues.sendInvoiceEnter = "İrsaliye Gönderilemedi";
                FormValues.ifHaveError = ex;
            }
        }
        /// <summary>
        /// ublfilefullpath is treated as XML text, not read from disk. One parsed object is reused
        /// and changed on each pass. The bytes are captured per pass, so each DESPATCH keeps its
        /// own content. Errors are logged only.
        /// </summary>
        public void Test_LoadDespatchMultiTest(string ublfilefullpath, int multiplexcount = 1, string despatchUUID = null, string despatchid = null, string receiverPostBox = "urn:mail:defaultpk@edmbilisim.com.tr",
        string receiverVkn = null, string senderPostBox = "urn:mail:defaultgb@edmbilisim.com.tr", string senderVkn = null, bool? generateDespatchNumberOnLoad = null, string serialRequested = null)
        {
            try
            {
                // Progress and errors of this method go only to the log. Nothing is returned to
                // the caller.
                logger.Info("LoadDespatch from file test...");
                // All copies are collected first and then sent in one LoadDespatch request.
                List<DESPATCH> despatchlist = new List<DESPATCH>();
                // The XML text is turned into bytes and decoded again before it is parsed, once,
                // outside the loop.
                byte[] xml = Encoding.UTF8.GetBytes(ublfilefullpath);

                // A single object is parsed and changed on every pass. Values set on one pass stay
                // for the next unless they are overwritten.
                DespatchAdviceType despatch = DespatchAdviceType.DeserializeF(Encoding.UTF8.GetString(xml));
                // With multiplexcount 0 or less, the request goes out with an empty DESPATCH
                // array.
                for (int n = 0; n < multiplexcount; n++)
                {
                    // A given despatchUUID is applied to every copy, so with multiplexcount
                    // greater than 1 all copies share it.
                    if (string.IsNullOrEmpty(despatchUUID) || string.IsNullOrWhiteSpace(despatchUUID))
                    {
                        // Without a despatchUUID, each pass gets its own new GUID, so copies
                        // differ by UUID.
                        despatch.UUID.Value = System.Guid.NewGuid().ToString();
                    }
                    else
                    {
                        // The given UUID is written on every pass, so all copies share it.
                        despatch.UUID.Value = despatchUUID;
                    }

                    // The ID must exist before despatchid can be written into it or read for the
                    // envelope below.
                    if (despatch.ID == null) despatch.ID = new IDType();
                    // Without a despatchid, every copy keeps the ID from the XML. Unlike
                    // SendDespatchMultiple, no fixed override is applied.
                    if (!string.IsNullOrEmpty(despatchid))
                    {
                        despatch.ID.Value = despatchid;
                    }
                    // Overwrites the first VKN/TCKN identification of the delivery party. First
                    // throws if there is none.
                    if (!(receiverVkn == null))
                    {
                        despatch.DeliveryCustomerParty.Party.PartyIdentification
                            .Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value = receiverVkn;
                    }
                    // Serialization happens on each pass after that pass's changes, so each
                    // envelope's bytes reflect that pass's UUID and ID.
                    string xmlstr= despatch.SerializeF();
                    // The same time trimming as in SendDespatchMultiple is applied before sending.
                    xmlstr = timeZoneRegex.Replace(xmlstr, "$1");
                    // A new array is assigned to xml on each pass, so earlier envelopes keep their
                    // own bytes.
                    xml = Encoding.UTF8.GetBytes(xmlstr);

                    // ID and UUID are copied into the envelope as well as into the content, so
                    // both carry the same values.
                    DESPATCH despatch2 = new DESPATCH();
                    despatch2.ID =despatch.ID.Value;
                    despatch2.UUID = despatch.UUID.Value;
                    despatch2.HEADER = new DESPATCHHEADER();
                    // SENDER and RECEIVER take senderVkn and receiverVkn as given. Both may be
                    // null, and nothing here fills them from the XML.
                    despatch2.HEADER.SENDER = senderVkn;
                    despatch2.HEADER.FROM = "urn:mail:defaultgb@sender.example";
                    despatch2.HEADER.RECEIVER = receiverVkn;
                    // TO is the receiverPostBox argument, used as given without adding a prefix.
                    despatch2.HEADER.TO = receiverPostBox;
                    // The requested serial is passed as given, null when not supplied.
                    despatch2.HEADER.DESPATCHSERIAL_REQUESTED = serialRequested;
                    despatch2.CONTENT = new base64Binary();
                    despatch2.CONTENT.Value = xml;

                    // Envelopes are sent in the order built.
                    despatchlist.Add(despatch2);
                }

                LoadDespatchRequest request = new LoadDespatchRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.DESPATCH = despatchlist.ToArray();


                // The flag is sent only when a value is given, so null leaves the server default
                // in place.
                if (generateDespatchNumberOnLoad != null)
                {
                    // Value is read only after the null test, so it cannot throw here.
                    request.GENERATEDESPATCHIDONLOAD = generateDespatchNumberOnLoad.Value;
                }




                // Measure times the call and writes the elapsed milliseconds to the console.
                LoadDespatchResponse response = Measure<LoadDespatchRequest, LoadDespatchResponse>(_service.LoadDespatch, request);

                // If REQUEST_RETURN is null, this throws after the load has happened, and the
                // general catch logs it as an error.
                logger.Info("Ok " + response.REQUEST_RETURN.INTL_TXN_ID.ToString());
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                // Only the long error description from the fault detail is logged in this branch.
                logger.Error("requestError ERROR_LONG_DES:" + requestFault.Detail.ERROR_LONG_DES);
            }
            catch (FaultException ex)
            {
                // Other SOAP faults are logged with code, message and reason.
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                // Local errors, such as bad XML or a missing VKN or TCKN identification when
                // receiverVkn is given, end here.
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
        }

        /// <summary>
        /// Lists despatches created from 200 days ago up to tomorrow, at most `limit` of them. It
        /// fills IrsaliyeListesi with one row per despatch and writes the summary text files under
        /// the configured Path. It returns null if any step throws. downloadcontent, uuid,
        /// read_included, irsaliyeno and irsaliyeuuid are not read.
        /// </summary>
        public DESPATCH[] Test_GetDespatch(bool downloadcontent = false, string uuid = "",
            string contenttype = "XML",
            bool read_included = true, string direction = "OUT", int limit = 10,
            string irsaliyeno = null, string irsaliyeuuid = null
            )
        {
            // Stays null if anything throws before the service returns. The method returns
            // whatever it holds when the try block ends.
            DESPATCH[] despatches = null;
            try
            {
                // The search covers both the issue date and the creation date over the same
                // window.
                logger.Info("GetDespatch test...");              

                // The request is rebuilt on each call. Only direction, limit and content type come
                // from the arguments.
                GetDespatchRequest request = new GetDespatchRequest();
                GetDespatchRequestDESPATCH_SEARCH_KEY search_key = new GetDespatchRequestDESPATCH_SEARCH_KEY();
                // direction is passed through as given, "OUT" by default.
                search_key.DIRECTION = direction;
                // START_DATE is midnight 200 days before today. If today is day D, the window runs
                // from D minus 200 at 00:00 up to D plus 1 at 00:00.
                search_key.START_DATE = DateTime.Now.Date.AddDays(-200);
                // END_DATE is tomorrow at midnight, so the window includes the whole of today.
                search_key.END_DATE = DateTime.Now.Date.AddDays(1);
                // The creation date window uses the same bounds as the issue date window.
                search_key.CR_START_DATE = DateTime.Now.Date.AddDays(-200);
                search_key.CR_END_DATE = DateTime.Now.Date.AddDays(1);
                // LIMIT caps how many despatches the service returns, 10 by default.
                search_key.LIMIT = limit;
                // "N" asks for full despatches rather than headers only.
                request.HEADER_ONLY = "N";
                // Content types other than "XML", "PDF" and "ZIP" fall back to UBL XML.
                request.DESPATCH_CONTENT_TYPE = contenttype == "XML" ? DESPATCH_CONTENT_TYPE.UBL_TR_XML :
                    contenttype == "PDF" ? DESPATCH_CONTENT_TYPE.PDF :
                    contenttype == "ZIP" ? DESPATCH_CONTENT_TYPE.ZIP :
                    DESPATCH_CONTENT_TYPE.UBL_TR_XML;
                // The search key must be attached before the call, or the request goes out without
                // criteria.
                request.DESPATCH_SEARCH_KEY = search_key;
                request.REQUEST_HEADER = _requestHeader;
                // This call goes through Measure, so its time is printed to the console.
                despatches = Measure<GetDespatchRequest, DESPATCH[]>(_service.GetDespatch, request);
                // If the service returns null, Count throws ArgumentNullException and the general
                // catch logs it, leaving despatches null.
                logger.Info("{0} adet, OK", despatches.Count());
                // l collects one summary line per despatch. en collects one separator line per
                // despatch.
                StringBuilder l = new StringBuilder();
                StringBuilder en = new StringBuilder();
                // An empty result skips the loop. The two text files are then written with no
                // lines.
                foreach (DESPATCH r in despatches)
                {
                    if (r.CONTENT != null)
                    {
                        string extension = ".xml";
                        if (r.CONTENT.contentType.Contains("pdf"))
                        {
                            extension = ".pdf";
                        }
                        else if (r.CONTENT.contentType.Contains("zip"))
                        {
                            extension = ".zip";
                        }
                    }
                    // The table is recreated on every pass of the outer loop, so only the last
                    // pass's rows remain. An empty result leaves the table as it was before the
                    // call.
                    IrsaliyeListesi = new DataTable();
                    // KayitTarihi is typed DateTime. All other columns are strings.
                    IrsaliyeListesi.Columns.Add("IrsaliyeNo", typeof(string));
                    IrsaliyeListesi.Columns.Add("KayitTarihi", typeof(DateTime));
                    IrsaliyeListesi.Columns.Add("GondericiAdi", typeof(string));
                    IrsaliyeListesi.Columns.Add("AliciAdi", typeof(string));
                    IrsaliyeListesi.Columns.Add("ZarfBilgisi", typeof(string));
                    IrsaliyeListesi.Columns.Add("MailAdresi", typeof(string));
                    IrsaliyeListesi.Columns.Add("UUID", typeof(string));
                    IrsaliyeListesi.Columns.Add("GibStatuCode", typeof(string));
                    IrsaliyeListesi.Columns.Add("GibDurumuAciklama", typeof(string));
                    IrsaliyeListesi.Columns.Add("IrsaliyeTarihi", typeof(string));
                    IrsaliyeListesi.Columns.Add("IrsaliyeTuru", typeof(string));
                    IrsaliyeListesi.Columns.Add("MusteriVkn", typeof(string));
                    IrsaliyeListesi.Columns.Add("ResponseKodu", typeof(string));
                    IrsaliyeListesi.Columns.Add("ResponseAciklama", typeof(string));
                    IrsaliyeListesi.Columns.Add("Durumu", typeof(string));
                    IrsaliyeListesi.Columns.Add("DurumAciklama", typeof(string));
                    IrsaliyeListesi.Columns.Add("Tutar", typeof(string));
                    IrsaliyeListesi.Columns.Add("ParaBirimi", typeof(string));
                    IrsaliyeListesi.Columns.Add("IrsaliyeDurumu", typeof(string));
                    IrsaliyeListesi.Columns.Add("Aciklama", typeof(string));

                    // The inner loop walks the whole result array on every outer pass. With 3
                    // despatches, three tables of 3 rows each are built, and the last one is kept.
                    for (int i = 0; i < despatches.Count(); i++)
                    {
                        // Both display strings are reset for each row, so one despatch's text
                        // never carries over to the next.
                        string irsaliyedurumuad = "";
                        string irsaliyedurumuaciklama = "";
                        // A status missing from this list leaves both display strings empty. The
                        // row is still added.
                        switch (despatches[i].HEADER.STATUS)
                        {
                            // Labels are two parts joined by " - ", and the STATUS text must match
                            // a label exactly, including case and spaces.
                            case "RECEIVE - WAIT_SYSTEM_RESPONSE":
                                irsaliyedurumuad = "Kabul/Red Yanıtı Bekliyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;
                            case "RECEIVE - SUCCEED":
                                irsaliyedurumuad = "Kabul Edildi";
                                irsaliyedurumuaciklama = "ERP ye alınabilir";
                                break;
                            case "RECEIVE - WAIT_APPLICATION_RESPONSE":
                                irsaliyedurumuad = "Kabul/Red Yanıtı Bekliyor";
                                irsaliyedurumuaciklama = "KABUL / RED yantı verilmelidir";
                                break;
                            // The ACCEPT group covers sending an accept reply: started, in
                            // progress, sent or failed.
                            case "ACCEPT - PROCESSING":
                                irsaliyedurumuad = "Kabul Yanıtı Gönderimi Başladı";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;
                            case "ACCEPT - WAIT_GIB_RESPONSE":
                                irsaliyedurumuad = "Kabul Yanıtı Gönderimi Devam Ediyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";

                                break;

                            case "ACCEPT - WAIT_SYSTEM_RESPONSE":
                                irsaliyedurumuad = "Kabul Yanıtı Gönderimi Devam Ediyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            // A sent accept reply has no further action text, so the description
                            // stays empty.
                            case "ACCEPT - SUCCEED":
                                irsaliyedurumuad = "Kabul Yanıtı Gönderildi";
                                irsaliyedurumuaciklama = "";

                                break;
                            case "ACCEPT - FAILED":
                                irsaliyedurumuad = "Kabul Yanıtı İletilemedi";
                                irsaliyedurumuaciklama = "KABUL yanıtı tekrar gönderilmeli";

                                break;

                            // The REJECT group mirrors the ACCEPT group for reject replies.
                            case "REJECT - PROCESSING":
                                irsaliyedurumuad = "Red Yanıtı Gönderimi Başladı";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "REJECT - WAIT_GIB_RESPONSE":
                                irsaliyedurumuad = "Red Yanıtı Gönderimi Devam Ediyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "REJECT - WAIT_SYSTEM_RESPONSE":
                                irsaliyedurumuad = "Red Yanıtı Gönderimi Devam Ediyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";
                                break;

                            case "REJECT - SUCCEED":
                                irsaliyedurumuad = "Red Yanıtı Gönderildi";
                                irsaliyedurumuaciklama = "";

                                break;
                            case "REJECT - FAILED":
                                irsaliyedurumuad = "Red Yanıtı İletilemedi";
                                irsaliyedurumuaciklama = "RED yanıtı tekrar gönderilmeli";

                                break;
                            case "UNKNOWN - UNKNOWN":
                                irsaliyedurumuad = "Cevap Bekliyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";

                                break;

                            // The PACKAGE statuses cover building the envelope. A failure there
                            // asks for cancelling and sending again.
                            case "PACKAGE - PROCESSING":
                                irsaliyedurumuad = "Zarflama Yapılıyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";

                                break;
                            // This label ends in "FAIL", not "FAILED", so a status text ending in
                            // "FAILED" would not match it.
                            case "PACKAGE - FAIL":
                                irsaliyedurumuad = "Zarflamada Hata Oluştu";
                                irsaliyedurumuaciklama = "iptal ve yeniden gönderim işlemi yapılmalıdır";

                                break;

                            // The SEND group covers delivery. Three in-progress statuses share the
                            // same display text.
                            case "SEND - PROCESSING":
                                irsaliyedurumuad = "Gönderim İşlemi Devam Ediyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";

                                break;
                            case "SEND - WAIT_GIB_RESPONSE":
                                irsaliyedurumuad = "Gönderim İşlemi Devam Ediyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";

                                break;
                            case "SEND - WAIT_SYSTEM_RESPONSE":
                                irsaliyedurumuad = "Gönderim İşlemi Devam Ediyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";

                                break;

                            // A failed send has its own instruction text, shown in the Aciklama
                            // column.
                            case "SEND - FAILED":
                                irsaliyedurumuad = "Gönderim Hatası";
                                irsaliyedurumuaciklama = "Fatura düzeltilip aynı fatura no ile tekrar gönderilmelidir";

                                break;
                            case "SEND - SUCCEED":
                                irsaliyedurumuad = "E-Posta Gönderildi";
                                // The text keeps its embedded line breaks and indentation spaces,
                                // and the table cell shows them unchanged.
                                irsaliyedurumuaciklama = "Fatura alıcısı tarafından alındı.\r\n                                Temel fatura için bu durum son durumdur.E-Arşiv faturada posta adresi verildi ise, \r\n                                E-posta gönderildi anlamındadır, ancak alıcısına ulaştığı anlamına gelmemektedir.";

                                break;
                            case "SEND - WAIT_APPLICATION_RESPONSE":
                                irsaliyedurumuad = "Alıcıdan Yanıt Bekleniyor";
                                irsaliyedurumuaciklama = "Son fatura durumu gelene dek bir şey yapılmaz, sorgulamaya devam edilir";

                                break;

                            // The ACCEPTED and REJECTED labels, with "ED", describe the receiver's
                            // answer, unlike ACCEPT and REJECT above, which describe the reply
                            // being sent.
                            case "ACCEPTED - SUCCEED":
                                irsaliyedurumuad = "Kabul Edildi";
                                irsaliyedurumuaciklama = "ERP de kabul onayı verilebilir";

                                break;
                            case "REJECTED - SUCCEED":
                                irsaliyedurumuad = "Red Edildi";
                                irsaliyedurumuaciklama = "ERP de kabul onayı verilebilir";
                                break;
                            case "CANCELLED - SUCCEED":
                                irsaliyedurumuad = "İptal Edildi";
                                irsaliyedurumuaciklama = "";

                                break;


                            // A loaded but not yet sent despatch is shown as a draft.
                            case "LOAD - SUCCEED":
                                irsaliyedurumuad = "Taslak";
                                irsaliyedurumuaciklama = "İrsaliye taslak durumun da beklemede";
                                break;
                            case "PARTIALACCEPTED - SUCCEED":
                                irsaliyedurumuad = "Kısmi Kabul Edildi";
                                irsaliyedurumuaciklama = "Ticari IRSALIYE KISMİ KABUL yanıtı gelmiş demektir";

                                break;
                            // This label starts with a space and a dash, so it matches only a
                            // status whose first part is empty.
                            case " - PROCESSING":
                                irsaliyedurumuad = "Gönderildi";
                                irsaliyedurumuaciklama = "";

                                break;
                            case "PARTIALACCEPT - SUCCEED":
                                irsaliyedurumuad = "Kısmi Kabul Edildi";
                                irsaliyedurumuaciklama = "Ticari IRSALIYE KISMİ KABUL yanıtı gelmiş demektir";

                                break;
                            // Unknown statuses fall through with both strings empty.
                            default:
                                break;
                                
                        }
                        // The values must follow the column order declared above. DESPATCH_AMOUNT
                        // must not be null, or this throws.
                        IrsaliyeListesi.Rows.Add(
                            despatches[i].ID,
                            despatches[i].HEADER.CDATE,
                            despatches[i].HEADER.SUPPLIER,
                            despatches[i].HEADER.CUSTOMER,
                            despatches[i].HEADER.ENVELOPE_IDENTIFIER,
                            despatches[i].HEADER.FROM,
                            despatches[i].UUID,
                            despatches[i].HEADER.GIB_STATUS_CODE,
                            despatches[i].HEADER.GIB_STATUS_DESCRIPTION,
                            despatches[i].HEADER.ISSUE_DATE,
                            despatches[i].HEADER.PROFILEID,
                            despatches[i].HEADER.RECEIVER,
                            despatches[i].HEADER.RESPONSE_CODE,
                            despatches[i].HEADER.RESPONSE_DESCRIPTION,
                            despatches[i].HEADER.STATUS,
                            despatches[i].HEADER.STATUS_DESCRIPTION,
                            despatches[i].HEADER.DESPATCH_AMOUNT.Value,
                            despatches[i].HEADER.DESPATCH_AMOUNT.currencyID,
                            irsaliyedurumuad ,
                            irsaliyedurumuaciklama
                            );
                    }

                    // The explicit "\r\n" together with AppendLine's own line break leaves a blank
                    // line after each entry.
                    l.AppendLine(
                        "UUID=" + r.UUID
                        + "\tID=" + r.ID
                        + "\tSTATUS=" + r.HEADER.STATUS
                        + "\tSTATUS_DESCRIPTION=" + r.HEADER.STATUS_DESCRIPTION
                        + "\tFROM=" + r.HEADER.FROM
                        + "\tTO=" + r.HEADER.TO
                        + "\tSUPPLIER=" + r.HEADER.SUPPLIER
                        + "\tCUSTOMER=" + r.HEADER.CUSTOMER
                        + "\tSENDER=" + r.HEADER.SENDER
                        + "\tRECEIVER=" + r.HEADER.RECEIVER + "\r\n"
                        );

                    // Only separator lines are added here, one per despatch. No response data goes
                    // into this file.
                    en.AppendLine("--------------------------------------------------------------------------------------------------------");
                }
                // A relative or empty Path resolves against the current working directory.
                File.WriteAllBytes(Path.Combine(_path, "GetDespatch - List.txt"), Encoding.UTF8.GetBytes(l.ToString()));
                // Both files are overwritten on every successful call, even when the result is
                // empty.
                File.WriteAllBytes(Path.Combine(_path, "GetDespatch - Response.txt"), Encoding.UTF8.GetBytes(en.ToString()));
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                // The fault detail is serialized to XML and logged in full.
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
            // The same array the service returned is handed to the caller, or null after a failure
            // before the call returned.
            return despatches;
        }

        /// <summary>
        /// The faturaNo argument is not read. The status is queried for the fixed UUID below, in
        /// the outgoing direction.
        /// </summary>
        public void Test_GetDespatchStatus(string faturaNo)
        {
            try
            {
                logger.Info("GetDespatchStatus test...");
                // The status request identifies the despatch by UUID and direction only.
                GetDespatchStatusRequest request = new GetDespatchStatusRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.DESPATCH = new DESPATCH();
                // The UUID is fixed, so every call asks about the same despatch.
                request.DESPATCH.UUID = "406d6ee2-a549-46d6-8891-b5cab81b3cae";
                request.DESPATCH.HEADER = new DESPATCHHEADER();
                // DIRECTION tells the service which side's copy to look up.
                request.DESPATCH.HEADER.DIRECTION = "OUT";
                // Timed through Measure.
                GetDespatchStatusResponse response = Measure<GetDespatchStatusRequest, GetDespatchStatusResponse>(_service.GetDespatchStatus, request);
                // If DESPATCH_STATUS is null, this throws and the general catch logs it.
                logger.Info("Ok {0} ({1})", response.DESPATCH_STATUS.STATUS, response.DESPATCH_STATUS.STATUS_DESCRIPTION);
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
        }

        /// <summary>
        /// Sends the same READ mark twice in a row with one request object and logs each result.
        /// </summary>
        public void Test_MarkDespatch_asRead()
        {
            try
            {
                logger.Info("MARK Despatch test...");
                // One mark request names the despatches and the mark value together.
                MarkDespatchRequest request = new MarkDespatchRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.MARK = new MarkDespatchRequestMARK();
                // The value is serialized only when valueSpecified is true, following the
                // XmlSerializer Specified pattern. Without it, the mark would go out empty.
                request.MARK.valueSpecified = true;
                request.MARK.value = MarkDespatchRequestMARKValue.READ;
                // Only the ID is set. UUID and header stay empty.
                request.MARK.DESPATCH = new DESPATCH[] { new DESPATCH() { ID = "ARD2020000000001" } };
                // Timed through Measure. A fault stops the method before the second call.
                MarkDespatchResponse response = Measure<MarkDespatchRequest, MarkDespatchResponse>(_service.MarkDespatch, request);
                logger.Info("Ok");
                // The same request object and shared header are sent again without change.
                response = Measure<MarkDespatchRequest, MarkDespatchResponse>(_service.MarkDespatch, request);
                logger.Info("Ok2");
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }

        }

        public void Test_MarkDespatch_asUnread()
        {
            try
            {
                logger.Info("UNMARK Despatch test...");
                // Same request shape as the READ mark, with UNREAD as the value.
                MarkDespatchRequest request = new MarkDespatchRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.MARK = new MarkDespatchRequestMARK();
                request.MARK.valueSpecified = true;
                request.MARK.value = MarkDespatchRequestMARKValue.UNREAD;
                // Several despatches can be unmarked in one request, here three IDs.
                request.MARK.DESPATCH = new DESPATCH[] {
                    new DESPATCH() { ID = "EDM2015000000039" },
                    new DESPATCH() { ID = "EDM2015000000038" },
                    new DESPATCH() { ID = "EDM2015000000037" }
                };
                // One timed call covers all three IDs.
                MarkDespatchResponse response = Measure<MarkDespatchRequest, MarkDespatchResponse>(_service.MarkDespatch, request);
                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
        }

        /// <summary>
        /// Items can be identified by ID or by UUID. Both forms appear in one request.
        /// </summary>
        public void Test_ArchiveDespatch()
        {
            try
            {
                logger.Info("ARCHIVE Despatch test...");
                // Archive and dearchive use the same request type. Only the value differs.
                ArchiveDespatchRequest request = new ArchiveDespatchRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.ARCHIVE = new ArchiveDespatchRequestARCHIVE();
                // valueSpecified must be true for the value to be serialized.
                request.ARCHIVE.valueSpecified = true;
                // ARCHIVE here, DEARCHIVE in the matching method below.
                request.ARCHIVE.value = ArchiveDespatchRequestARCHIVEValue.ARCHIVE;
                // The same two fixed items are used by both the archive and the dearchive method.
                request.ARCHIVE.DESPATCH = new DESPATCH[] {
                    new DESPATCH() { ID = "YSN2017000000004" },
                    new DESPATCH() { UUID = "63e00f3b-5741-430d-b43a-7e4e0ae8021d" }
                };
                // Timed through Measure.
                ArchiveDespatchResponse response = Measure<ArchiveDespatchRequest, ArchiveDespatchResponse>(_service.ArchiveDespatch, request);
                logger.Info("Ok");

            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
        }

        public void Test_DeArchiveDespatch()
        {
            try
            {
                logger.Info("DEARCHIVE Despatch test...");
                // Identical to Test_ArchiveDespatch except for the value sent.
                ArchiveDespatchRequest request = new ArchiveDespatchRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.ARCHIVE = new ArchiveDespatchRequestARCHIVE();
                request.ARCHIVE.valueSpecified = true;
                // DEARCHIVE reverses the ARCHIVE value on the same items.
                request.ARCHIVE.value = ArchiveDespatchRequestARCHIVEValue.DEARCHIVE;
                // Same two items as in the archive method, one by ID and one by UUID.
                request.ARCHIVE.DESPATCH = new DESPATCH[] {
                    new DESPATCH() { ID = "YSN2017000000004" },
                    new DESPATCH() { UUID = "63e00f3b-5741-430d-b43a-7e4e0ae8021d" }
                };
                ArchiveDespatchResponse response = Measure<ArchiveDespatchRequest, ArchiveDespatchResponse>(_service.ArchiveDespatch, request);
                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
        }

        /// <summary>
        /// Sends an accept reply for the given UUID, and the service signs it. No response lines
        /// are needed for a full accept.
        /// </summary>
        public void Test_SendDespatchResponseWithServerSign_KABUL(string uuid = "")
        {
            try
            {
                logger.Info("SendDespatchResponseWithServerSign for KABUL test...");
                // The three server-signed reply methods differ only in the DESPATCHLINERESPONSE
                // they build.
                SendDespatchResponseWithServerSignRequest request = new SendDespatchResponseWithServerSignRequest();
                request.REQUEST_HEADER = _requestHeader;
                // One response entry per despatch. Here there is exactly one.
                request.DESPATCHLINERESPONSE = new DESPATCHLINERESPONSE[]
                {
                    new DESPATCHLINERESPONSE()
                    {
                        // With the default empty uuid, the request names no despatch.
                        STATUS = "KABUL",
                        UUID = uuid
                    }
                };
                // Timed through Measure.
                SendDespatchResponseWithServerSignResponse response = Measure<SendDespatchResponseWithServerSignRequest, SendDespatchResponseWithServerSignResponse>(_service.SendDespatchResponseWithServerSign, request);
                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
        }

        /// <summary>
        /// A reject reply carries at least one response line with a line number and a reason.
        /// </summary>
        public void Test_SendDespatchResponseWithServerSign_RED(string uuid = "")
        {
            try
            {
                logger.Info("SendDespatchResponseWithServerSign for RED test...");
                // Same request type as the accept reply, with status RED.
                SendDespatchResponseWithServerSignRequest request = new SendDespatchResponseWithServerSignRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.DESPATCHLINERESPONSE = new DESPATCHLINERESPONSE[]
                {
                    new DESPATCHLINERESPONSE()
                    {
                        // The RED status is combined with response lines that give the reason.
                        STATUS = "RED",
                        UUID = uuid,
                        RESPONSELINES = new DESPATCHRESPONSELINE[]
                        {
                            new DESPATCHRESPONSELINE()
                            {
                                 // LINENUMBER is a string. The partial accept below names lines
                                 // through DESPATCHLINEID instead.
                                 LINENUMBER="1",
                                  REJECTREASON="COK FENA RED EDERIZ"
                            }
                        }
                    }
                };
                // Timed through Measure.
                SendDespatchResponseWithServerSignResponse response = Measure<SendDespatchResponseWithServerSignRequest, SendDespatchResponseWithServerSignResponse>(_service.SendDespatchResponseWithServerSign, request);
                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
        }

        /// <summary>
        /// A partial accept is sent with status KABUL plus per-line quantities. In this example
        /// line 1 is accepted, 100 units. Line 2 is rejected, 50 units, with a reason.
        /// </summary>
        public void Test_SendDespatchResponseWithServerSign_KISMIKABUL(string uuid = "")
        {
            try
            {
                logger.Info("SendDespatchResponseWithServerSign for KISMIKABUL test...");
                SendDespatchResponseWithServerSignRequest request = new SendDespatchResponseWithServerSignRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.DESPATCHLINERESPONSE = new DESPATCHLINERESPONSE[]
                {
                    new DESPATCHLINERESPONSE()
                    {
                     // The status is KABUL, as for a full accept. The response lines with
                     // quantities make the difference.
                     STATUS="KABUL",
                        UUID=uuid,
                        RESPONSELINES=new DESPATCHRESPONSELINE[]{
                        new DESPATCHRESPONSELINE() { 
                        // Each line carries accepted, rejected, oversupply and short quantities.
                        // The rejected line also carries its reason, while the accepted line
                        // leaves REJECTREASON null.
                        DESPATCHLINEID="1",
                        ACCEPTEDQUANTITY=100,
                        REJECTEDQUANTITY=0,
                        REJECTREASON=null,
                        OVERSUPPLYQUANTITY=0,
                        SHORTQUANTITY=0
                         },
                     new DESPATCHRESPONSELINE() { 
                        DESPATCHLINEID="2",
                        ACCEPTEDQUANTITY=0,
                        REJECTEDQUANTITY=50,
                        REJECTREASON="yolda kırılmış",
                        OVERSUPPLYQUANTITY=0,
                        SHORTQUANTITY=0
                         }
                        }
                    }
                };
                // Timed through Measure.
                SendDespatchResponseWithServerSignResponse response = Measure<SendDespatchResponseWithServerSignRequest, SendDespatchResponseWithServerSignResponse>(_service.SendDespatchResponseWithServerSign, request);
                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
        }

        /// <summary>
        /// Loads a ReceiptAdvice template from disk and points it at the despatch found by
        /// despatchuuid. It gives the template a new UUID and ID and sends it as a UBL response.
        /// responsecode is not read.
        /// </summary>
        public void Test_SendDespatchUblResponse(string despatchuuid, string responsecode, string ublresponsefilefullpath = "")
        {
            try
            {
                // The template is read from disk. With the default empty path, ReadAllBytes throws
                // and the general catch logs it before any service call.
                byte[] xmlbytes = File.ReadAllBytes(ublresponsefilefullpath);
                // The bytes are decoded as UTF-8 before parsing.
                hm.common.Ubltr.ReceiptAdvice21.ReceiptAdviceType despatchResponse = hm.common.Ubltr.ReceiptAdvice21.ReceiptAdviceType.Deserialize(Encoding.UTF8.GetString(xmlbytes));
                // A header-only search is enough, because only the found despatch's UUID, ID and
                // issue date are used below.
                GetDespatchRequest despatchsearch = new GetDespatchRequest();
                GetDespatchRequestDESPATCH_SEARCH_KEY searchkey = new GetDespatchRequestDESPATCH_SEARCH_KEY();
                // The despatch must have been issued within the last two months, or the search
                // finds nothing.
                searchkey.START_DATE = DateTime.Now.Date.AddMonths(-2);
                // The Specified flags must be true, or the serializer leaves the dates out of the
                // request.
                searchkey.START_DATESpecified = true;
                // END_DATE is tomorrow at midnight, so despatches issued today are included.
                searchkey.END_DATE = DateTime.Now.Date.AddDays(1);
                searchkey.END_DATESpecified = true;
                // The search is narrowed to the one despatch named by despatchuuid.
                searchkey.UUID = despatchuuid;

                // ISARCHIVED is not sent because Specified is false, so archived despatches are
                // not filtered out.
                searchkey.ISARCHIVEDSpecified = false;
                searchkey.ISARCHIVED = false;

                // "Y" asks for headers only, so no content is downloaded.
                despatchsearch.HEADER_ONLY = "Y";
                despatchsearch.DESPATCH_SEARCH_KEY = searchkey;
                despatchsearch.REQUEST_HEADER = _requestHeader;
                // This search is not timed. The reply send below is.
                DESPATCH[] foundDespatches = BaglamsizCagir(() => _service.GetDespatch(despatchsearch));
                // First throws when no despatch matches. The general catch logs that.
                DESPATCH despatch = foundDespatches.First<DESPATCH>();

                // A new UUID is generated for the response document on every call.
                despatchResponse.UUID.Value = System.Guid.NewGuid().ToString();
                // Three letters plus 13 characters give the 16-character ID.
                string prefix = "IRY";
                // Takes the first 13 hex digits of the new UUID with dashes removed. With "IRY"
                // this gives a 16-character ID, for example "IRY" + "3f2a9c0d1e4b5".
                string uuidpart = despatchResponse.UUID.Value.Replace("-", "").Substring(0, 13);
                // A new IDType replaces any ID from the template.
                despatchResponse.ID = new hm.common.Ubltr.ReceiptAdvice21.IDType() { Value = prefix + uuidpart };
                // IssueDate is today at midnight, and IssueTime is the current time.
                despatchResponse.IssueDate.Value = DateTime.Now.Date;
                despatchResponse.IssueTime.Value = DateTime.Now;
                // The response points at the found despatch by its UUID and issue date.
                despatchResponse.DespatchDocumentReference.ID.Value = despatch.UUID;
                // The issue date comes from the despatch header returned by the search.
                despatchResponse.DespatchDocumentReference.IssueDate.Value = despatch.HEADER.ISSUE_DATE;
                // The template must contain an AdditionalDocumentReference with type code
                // "DespatchAdviceID". Otherwise additionaldocref is null and the next line throws.
                var additionaldocrefs = despatchResponse.AdditionalDocumentReference.Where(t => t.DocumentTypeCode.Value == "DespatchAdviceID");
                // FirstOrDefault returns null instead of throwing when no matching reference
                // exists.
                var additionaldocref = additionaldocrefs.FirstOrDefault();
                additionaldocref.ID.Value = despatch.ID;
                additionaldocref.IssueDate.Value = despatch.HEADER.ISSUE_DATE;
                // The changed template is serialized back to XML text for sending.
                string ublxml = despatchResponse.SerializeF();
                logger.Info("SendDespatchUblResponse for UBL YANIT test...");
                SendDespatchResponseRequest request = new SendDespatchResponseRequest();
                request.REQUEST_HEADER = _requestHeader;
                // One UBL response entry is sent, with the content bytes and the despatch UUID.
                request.DESPATCHUBLRESPONSE = new DESPATCHUBLRESPONSE[]
                {
                    new DESPATCHUBLRESPONSE()
                    {
                     // UUID here is the despatch being answered, not the new UUID of the response
                     // document.
                     UUID=despatchuuid,
                     CONTENT=new base64Binary()
                     {
                         contentType="text/xml",
                         Value=Encoding.UTF8.GetBytes( ublxml)
                     }
                    }
                };
                // Timed through Measure.
                SendDespatchResponseResponse response = Measure<SendDespatchResponseRequest, SendDespatchResponseResponse>(_service.SendDespatchUblResponse, request);
                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());

            }
        }

        /// <summary>
        /// Lists despatch responses from the last two months for a fixed TO and RECEIVER. When
        /// downloadcontent is true it saves each content file as "&lt;ID&gt;&lt;extension&gt;"
        /// under the configured Path. It returns null if any step throws.
        /// </summary>
        public DESPATCHRESPONSE[] Test_GetDespatchResponse(bool downloadcontent = false, string contenttype = "XML",
            bool read_included = true, string direction = "OUT", int limit = 10,
            string irsaliyeyanitino = null, string irsaliyeyanitiuuid = null
            )
        {
            // Returned as null when any step throws before the service call returns.
            DESPATCHRESPONSE[] despatches = null;
            try
            {
                logger.Info("GetDespatchResponse test...");
                GetDespatchResponseRequest request = new GetDespatchResponseRequest();
                GetDespatchResponseRequestDESPATCHRESPONSE_SEARCH_KEY search_key = new GetDespatchResponseRequestDESPATCHRESPONSE_SEARCH_KEY();
                // ID and UUID narrow the search when given. Both are null by default.
                search_key.ID = irsaliyeyanitino;
                search_key.UUID = irsaliyeyanitiuuid;
                // TO and RECEIVER are fixed values, so only responses addressed to them are
                // listed.
                search_key.TO = "urn:mail:defaultgb@edmbilisim.com.tr";
                search_key.RECEIVER = "3230512384";
                // direction is passed through as given, "OUT" by default.
                search_key.DIRECTION = direction;
                // The window runs from two months ago at midnight to tomorrow at midnight.
                search_key.START_DATE = DateTime.Now.Date.AddMonths(-2);
                search_key.START_DATESpecified = true;
                search_key.END_DATE = DateTime.Now.Date.AddDays(1);
                search_key.END_DATESpecified = true;
                // "Y" asks for headers only, so CONTENT stays null and nothing is saved to file.
                request.HEADER_ONLY = downloadcontent ? "N" : "Y";
                // The same mapping from contenttype to content type as in Test_GetDespatch.
                request.DESPATCHRESPONSE_CONTENT_TYPE = contenttype == "XML" ? DESPATCH_CONTENT_TYPE.UBL_TR_XML :
                    contenttype == "PDF" ? DESPATCH_CONTENT_TYPE.PDF :
                    contenttype == "ZIP" ? DESPATCH_CONTENT_TYPE.ZIP :
                    DESPATCH_CONTENT_TYPE.UBL_TR_XML;
                request.DESPATCHRESPONSE_SEARCH_KEY = search_key;
                request.REQUEST_HEADER = _requestHeader;
                // Not timed, unlike the call in Test_GetDespatch.
                despatches = BaglamsizCagir(() => _service.GetDespatchResponse(request));
                // A null result makes Count throw, and the general catch logs it.
                logger.Info("{0} adet, OK", despatches.Count());
                StringBuilder l = new StringBuilder();
                StringBuilder en = new StringBuilder();
                // Each response adds one summary line and, with content, one file.
                foreach (DESPATCHRESPONSE r in despatches)
                {
                    // CONTENT is present only when downloadcontent is true.
                    if (r.CONTENT != null)
                    {
                        string extension = ".xml";
                        // The extension comes from the content type text: "application/pdf" gives
                        // ".pdf", a type containing "zip" gives ".zip", and anything else gives
                        // ".xml". A null contentType makes Contains throw, which ends the loop,
                        // and no list file is written.
                        if (r.CONTENT.contentType.Contains("pdf"))
                        {
                            extension = ".pdf";
                        }
                        else if (r.CONTENT.contentType.Contains("zip"))
                        {
                            extension = ".zip";
                        }

                        // The file name comes from the server-supplied ID. It is accepted only if
                        // the resolved path stays inside the output folder.
                        string contentPath = GetPathInsideFolder(_path, string.Format("{0}{1}", r.ID, extension));
                        // A name that leaves the folder is skipped with a warning, and the loop
                        // goes on with the next response.
                        if (contentPath != null)
                        {
                            // An existing file with the same name is overwritten.
                            File.WriteAllBytes(contentPath, r.CONTENT.Value);
                        }
                        else
                        {
                            logger.Warn("Content not written, file name outside output folder: {0}", r.ID);
                        }
                    }
                    // Same layout as the despatch list, with GIB_STATUS_CODE in place of the
                    // status fields.
                    l.AppendLine(
                        "UUID=" + r.UUID
                        + "\tID=" + r.ID
                        + "\tGIB_STATUS_CODE=" + r.HEADER.GIB_STATUS_CODE
                        + "\tFROM=" + r.HEADER.FROM
                        + "\tTO=" + r.HEADER.TO
                        + "\tSUPPLIER=" + r.HEADER.SUPPLIER
                        + "\tCUSTOMER=" + r.HEADER.CUSTOMER
                        + "\tSENDER=" + r.HEADER.SENDER
                        + "\tRECEIVER=" + r.HEADER.RECEIVER + "\r\n"
                        );

                    // Only a separator line per response goes into the second file.
                    en.AppendLine("--------------------------------------------------------------------------------------------------------");
                }
                // Both files are overwritten on every successful call.
                File.WriteAllBytes(Path.Combine(_path, "GetDespatchResponse - List.txt"), Encoding.UTF8.GetBytes(l.ToString()));
                File.WriteAllBytes(Path.Combine(_path, "GetDespatchResponse - Response.txt"), Encoding.UTF8.GetBytes(en.ToString()));
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);

            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
            return despatches;
        }

        /// <summary>
        /// Builds and sends the same READ mark twice, each with a new request object.
        /// </summary>
        public void Test_MarkDespatchResponse_asRead()
        {
            try
            {
                logger.Info("MARK DespatchResponse test...");
                // Both calls mark the same fixed ID as READ.
                MarkDespatchResponseRequest request = new MarkDespatchResponseRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.MARK = new MarkDespatchResponseRequestMARK();
                request.MARK.valueSpecified = true;
                request.MARK.value = MarkDespatchResponseRequestMARKValue.READ;
                // The response is named by ID only.
                request.MARK.DESPATCHRESPONSE = new DESPATCHRESPONSE[] { new DESPATCHRESPONSE() { ID = "IRSsadlkfjhaps" } };
                // Timed through Measure. A fault skips the second call.
                MarkDespatchResponseResponse response = Measure<MarkDespatchResponseRequest, MarkDespatchResponseResponse>(_service.MarkDespatchResponse, request);
                logger.Info("Ok");
                // A fresh request object replaces the first, but both share the same header
                // object.
                request = new MarkDespatchResponseRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.MARK = new MarkDespatchResponseRequestMARK();
                request.MARK.valueSpecified = true;
                request.MARK.value = MarkDespatchResponseRequestMARKValue.READ;
                request.MARK.DESPATCHRESPONSE = new DESPATCHRESPONSE[] { new DESPATCHRESPONSE() { ID = "IRSsadlkfjhaps" } };
                // The second call sends the same content as the first.
                response = Measure<MarkDespatchResponseRequest, MarkDespatchResponseResponse>(_service.MarkDespatchResponse, request);
                logger.Info("Ok2");
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);

            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
        }

        public void Test_MarkDespatchResponse_asUnread()
        {
            try
            {
                logger.Info("UNMARK DespatchResponse test...");
                MarkDespatchResponseRequest request = new MarkDespatchResponseRequest();
                request.REQUEST_HEADER = _requestHeader;
                request.MARK = new MarkDespatchResponseRequestMARK();
                request.MARK.valueSpecified = true;
                request.MARK.value = MarkDespatchResponseRequestMARKValue.UNREAD;
                // The same ID is listed three times in one request.
                request.MARK.DESPATCHRESPONSE = new DESPATCHRESPONSE[] {
                    new DESPATCHRESPONSE() { ID = "IRSaefaefr" },
                    new DESPATCHRESPONSE() { ID = "IRSaefaefr" },
                    new DESPATCHRESPONSE() { ID = "IRSaefaefr" }
                };
                // One timed call carries all three entries.
                MarkDespatchResponseResponse response = Measure<MarkDespatchResponseRequest, MarkDespatchResponseResponse>(_service.MarkDespatchResponse, request);
                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                string requestError = xmlSerializeObject(requestFault.Detail);
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);

            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
            }
            catch (Exception exc)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
            }
        }
        /// <summary>
        /// Checks whether the identifier is a registered user and puts the result into FormValues.
        /// The returned list always holds exactly one empty FormParameters, added in finally,
        /// whether the check succeeds or fails.
        /// </summary>
        public List<FormParameters> Current_CheckUser_byIdentifier(string vkn)
        {
            // Logs before the try, so the entry appears even if the check fails.
            logger.Info("Current_CheckUser_byIdentifier test...");
            // The same list object is returned on every path, after finally has added bat2.
            List<FormParameters> lst2 = new List<FormParameters>();
            // bat2 is created empty and never filled before it is added.
            FormParameters bat2 = new FormParameters();
            try
            {

                // This placeholder stays in place when the service returns no users.
                FormValues.vknUser2 = new GIBUSER[10];
                // The request carries only the identifier and the shared header.
                CheckUserRequest request = new CheckUserRequest();
                request.USER = new GIBUSER();
                request.REQUEST_HEADER = this._requestHeader;
                request.USER.IDENTIFIER = vkn;
                // The result of this first, untimed call decides what is written to FormValues.
                GIBUSER[] responses = BaglamsizCagir(() => this._service.CheckUser(request));
                // The service is queried a second time here, timed. Only the first result,
                // responses, is used.
                GIBUSER[] gibUsers = Measure<CheckUserRequest, GIBUSER[]>(this._service.CheckUser, request);
                // An empty or null result leaves checkUserEnter unchanged and keeps the
                // placeholder array.
                if (responses != null && (responses.Count<GIBUSER>()) > 0)
                {
                    FormValues.checkUserEnter = "Kullanıcı arama tamamlandı..";
                    // The placeholder is replaced with the users the service returned.
                    FormValues.vknUser2 = responses;
                    // The result of ToString is discarded. If the first user's IDENTIFIER is null,
                    // this throws, and the general catch writes the failure text after vknUser2
                    // has already been replaced.
                    FormValues.vknUser2[0].IDENTIFIER.ToString();
                }
                // finally runs before the caller gets the list, so the list already holds bat2
                // when this return completes.
                return lst2;
            }
            catch (FaultException<REQUEST_ERRORType> requestFault)
            {
                // The fault detail is serialized before the message boxes are shown.
                string requestError = this.xmlSerializeObject(requestFault.Detail);
                // Shows message boxes, so this path needs a UI thread when used from a form.
                MessageBox.Show(requestError);
                MessageBox.Show(requestFault.ToString());

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestError);
                // Only this branch also sets ifHaveErrorDetail. The other failure paths leave that
                // field as it was.
                FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                FormValues.ifHaveError = requestFault;
                FormValues.ifHaveErrorDetail = requestError;

            }
            catch (FaultException ex)
            {
                // Other SOAP faults are logged and stored in FormValues without a message box.
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
                FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                FormValues.ifHaveError = ex;
            }
            catch (Exception exc)
            {
                // Local errors and timeouts end here, with the same failure text.
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + exc.Data);
                logger.Error("Exception message:" + exc.ToString());
                FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                FormValues.ifHaveError = exc;

            }
            finally
            {
                // bat2 is added exactly once, on success and on failure.
                lst2.Add(bat2);
            }
            // Reached only after one of the catch blocks has run.
            return lst2;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// The serializer is always built for REQUEST_ERRORType. Passing any other type makes
        /// Serialize throw.
        /// </summary>
        private string xmlSerializeObject(object Object)
        {
            // A new serializer is created on each call.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(REQUEST_ERRORType));
            // StringWriter reports UTF-16 as its encoding, so the XML declaration in the result
            // names utf-16.
            StringWriter writer = new StringWriter();
            // The whole object graph of the detail is written as XML.
            xmlSerializer.Serialize(writer, Object);
            // The text is returned as it is, ready for logging.
            return writer.ToString();
        }

        /// <summary>
        /// Returns the full path of fileName inside folder, or null if it resolves outside. For
        /// example, folder "C:\EDM" with "..\x.xml" gives null. An empty folder means the current
        /// directory.
        /// </summary>
        private static string GetPathInsideFolder(string folder, string fileName)
        {
            // Both paths are made absolute before comparing, so "." and ".." segments are
            // resolved.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // If fileName is rooted, Path.Combine returns it unchanged. "D:\x.xml" therefore
            // resolves outside "C:\EDM" and gives null.
            string target = Path.GetFullPath(Path.Combine(baseFull, fileName));
            // A trailing separator is added so that a sibling folder such as "C:\EDM2" does not
            // pass the prefix test for "C:\EDM".
            string prefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFull : baseFull + Path.DirectorySeparatorChar;
            // The case-insensitive comparison follows Windows file names. "C:\EDM\A1.xml" passes
            // the prefix "C:\EDM\".
            return target.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) ? target : null;
        }

        /// <summary>
        /// Builds despatch advices from the static IrsaliyeBilgisi form data. Each one is sent
        /// through SendDespatchMultiple as soon as it is built. The loop runs count times.
        /// </summary>
        public List<DespatchAdviceType> CreateDespatchAdviceTypeTestObject(string serial, int startdespatchserial, int count)
        {
            // The returned list holds the objects as built. Their UUIDs differ from the sent ones,
            // because SendDespatchMultiple assigns new ones.
            List<DespatchAdviceType> despatchAdviceList = new List<DespatchAdviceType>();    
            // With count 0 or less, nothing is built or sent and an empty list comes back. The
            // method has no catch, so an exception stops the loop, and advices already sent stay
            // sent.
            for (int q = 0; q < count; q++)
            {                
                DespatchAdviceType despatchAdviceType = new DespatchAdviceType();
                // One UBL extension with empty content is added to each advice.
                despatchAdviceType.UBLExtensions = new UBLExtensionType[]
                {
                    new UBLExtensionType()
                    {
                        ExtensionContent=new hm.common.Ubltr.DespatchAdvice21.ExtensionContentType()
                    }
                };
                despatchAdviceType.UBLVersionID = new UBLVersionIDType();
                // The UBL version and customization id are fixed for every advice.
                despatchAdviceType.UBLVersionID.Value = "2.1";


                despatchAdviceType.CustomizationID = new CustomizationIDType();
                despatchAdviceType.CustomizationID.Value = "TR1.2";
                despatchAdviceType.CopyIndicator = new CopyIndicatorType();
                // The document is marked as an original, not a copy.
                despatchAdviceType.CopyIndicator.Value = false;

                despatchAdviceType.ProfileID = new ProfileIDType();
                // ProfileID and DespatchAdviceTypeCode come from IrsaliyeTipi and IrsaliyeTuru in
                // the form data.
                despatchAdviceType.ProfileID.Value = IrsaliyeBilgisi.IrsaliyeTipi;
                // PadLeft only pads and never cuts, so a number over 9 digits such as 1234567890
                // stays 10 digits long in the ID.
                despatchAdviceType.ID = new IDType();
                // The ID is the serial, then the year, then the number zero-padded to 9 digits.
                // For example, "ABC", year "Y" and 42 give "ABC" + "Y" + "000000042".
                despatchAdviceType.ID.Value = string.Format("{0}{1}{2}", serial, IrsaliyeBilgisi.Yil, (startdespatchserial + q).ToString().PadLeft(9, '0'));
                despatchAdviceType.UUID = new UUIDType();
                // A new UUID is generated for each advice.
                despatchAdviceType.UUID.Value = System.Guid.NewGuid().ToString();
                despatchAdviceType.IssueDate = new IssueDateType();
                // Convert.ToDateTime uses the current culture, so the form's date strings must
                // match it.
                despatchAdviceType.IssueDate.Value = Convert.ToDateTime(IrsaliyeBilgisi.Tarih);
                despatchAdviceType.IssueTime = new IssueTimeType();
                // A time-only string parses to that time on today's date. The full DateTime is
                // stored in IssueTime.
                despatchAdviceType.IssueTime.Value = Convert.ToDateTime(IrsaliyeBilgisi.Saat);
                despatchAdviceType.DespatchAdviceTypeCode = new DespatchAdviceTypeCodeType();
                despatchAdviceType.DespatchAdviceTypeCode.Value = IrsaliyeBilgisi.IrsaliyeTuru;

                // NOTES
                List<NoteType> notes = new List<NoteType>();
                // One empty note is added at document level.
                notes.Add(new NoteType() { Value = "" });
                despatchAdviceType.Note = notes.ToArray();

                // SIGNATURE PARTY
                despatchAdviceType.Signature = new SignatureType1[]
                {
                    new SignatureType1()
                    {
                      // The signature ID uses the scheme "VKN_TCKN". The signatory's
                      // identification takes its scheme from ZarfVergiTipi and its value from
                      // ZarfTcNo_Vkn.
                      ID=new IDType()
                      {
                          schemeID="VKN_TCKN",
                          Value=IrsaliyeBilgisi.ZarfTcNo_Vkn
                      },
                      SignatoryParty=new PartyType()
                      {
                       PartyIdentification=new PartyIdentificationType[]
                       {
                           new PartyIdentificationType()
                           {
                               ID=new IDType()
                               {
                                   schemeID=IrsaliyeBilgisi.ZarfVergiTipi,
                                   Value=IrsaliyeBilgisi.ZarfTcNo_Vkn
                               }
                           }
                       },
                          PartyName=new PartyNameType()
                          {
                              Name=new NameType1()
                              {
                                  Value=IrsaliyeBilgisi.ZarfUnvani
                              }
                          },
                      PartyTaxScheme=new PartyTaxSchemeType()
                      {
                       TaxScheme=new TaxSchemeType()
                       {
                           Name=new NameType1()
                           {
                               Value=null
                           }
                       }
                      }   ,
                      PostalAddress=new AddressType()
                      {
                          StreetName=new StreetNameType()
                          {
                              Value=IrsaliyeBilgisi.ZarfAdres
                          },
                      CitySubdivisionName=new CitySubdivisionNameType()
                      {
                          Value=IrsaliyeBilgisi.ZarfIlce
                      },
                      CityName=new CityNameType()
                      {
                          Value=IrsaliyeBilgisi.ZarfIl
                      },
                      Country=new CountryType()
                      {
                          IdentificationCode=new IdentificationCodeType()
                          {
                           Value="TR"    
                          },
                          Name=new NameType1(){Value="Türkiye"}
                      }
                      }
                      },
                      DigitalSignatureAttachment=new AttachmentType()
                      {
                          ExternalReference=new ExternalReferenceType()
                          {
                              URI=new URIType()
                              {
                                  Value="#Signature_"+despatchAdviceType.ID.Value
                              }
                          }
                      }
                    }
                };

                // The stylesheet text travels inside the document as an embedded attachment.
                despatchAdviceType.AdditionalDocumentReference = new DocumentReferenceType[]
                {
                    new DocumentReferenceType()
                    {
                        // The attachment ID is a new GUID, and its issue date is the current time.
                        ID=new IDType()
                        {
                            Value=Guid.NewGuid().ToString()
                        },
                        IssueDate=new IssueDateType()
                        {
                            Value=DateTime.Now
                        },
                      Attachment=new AttachmentType()
                      {
                          EmbeddedDocumentBinaryObject=new EmbeddedDocumentBinaryObjectType()
                          {
                              filename=despatchAdviceType.ID.Value+".xslt",
                              characterSetCode="UTF-8",
                              encodingCode="Base64",
                              mimeCode="application/xml",
                              Value=Encoding.UTF8.GetBytes(IrsaliyeBilgisi.XSLT)
                          }
                      }
                    }
                };
                // The first identification has the scheme from GondericiVergiTipi. If
                // senderVKNTCKN were ever empty, SendDespatchMultiple would look for a VKN or TCKN
                // scheme here, so this value must be one of those two for that lookup to succeed.
                despatchAdviceType.DespatchSupplierParty = new SupplierPartyType()
                {
                    Party = new PartyType()
                    {
                        PartyIdentification = new PartyIdentificationType[]
                        {
                        new PartyIdentificationType{ID = new IDType { schemeID = IrsaliyeBilgisi.GondericiVergiTipi, Value =IrsaliyeBilgisi.GondericiTcNo_Vkn } },//vkn/tckn
                        new PartyIdentificationType{ID = new IDType { schemeID = "MERSISNO", Value = IrsaliyeBilgisi.GondericiMersisNo } },
                        new PartyIdentificationType{ID = new IDType { schemeID = "TICARETSICILNO", Value = IrsaliyeBilgisi.GondericiTicaretSicilNo } }
                        },
                        PartyName = new PartyNameType { Name = new NameType1 { Value = IrsaliyeBilgisi.GondericiUnvani } },
                        PostalAddress = new AddressType
                        {
                            StreetName = new StreetNameType
                            {
                                Value = IrsaliyeBilgisi.GondericiAdresi
                            },
                            CitySubdivisionName = new CitySubdivisionNameType
                            {
                                Value = IrsaliyeBilgisi.GondericiIlce
                            },
                            CityName = new CityNameType
                            {
                                Value = IrsaliyeBilgisi.GondericiIl
                            },
                            Country = new CountryType
                            {
                                IdentificationCode = new IdentificationCodeType { Value = "TR" },
                                Name = new NameType1 { Value = "Türkiye" }
                            }
                        },
                        PartyTaxScheme = new PartyTaxSchemeType
                        {
                            TaxScheme = new TaxSchemeType
                            {
                                Name = new NameType1 { Value = "Büyük Mükellefler" }
                            }
                        },
                        WebsiteURI = new WebsiteURIType { Value = IrsaliyeBilgisi.GondericiWebAdresi },
                        Contact = new ContactType
                        {
                            Telephone = new TelephoneType
                            {
                                Value = IrsaliyeBilgisi.GondericiTelNo
                            }
                        }
                    }
                };
                // The receiver party is built the same way as the supplier, except that the tax
                // scheme name comes from AliciVergiDairesi instead of a fixed text.
                despatchAdviceType.DeliveryCustomerParty = new CustomerPartyType()
                {
                    Party = new PartyType()
                    {
                        PartyIdentification = new PartyIdentificationType[]
                        {
                        new PartyIdentificationType{ID = new IDType { schemeID = IrsaliyeBilgisi.AliciVergiTipi, Value =IrsaliyeBilgisi.AliciTcNo_Vkn }},//VKN/TCKN
                        new PartyIdentificationType{ID = new IDType { schemeID = "MERSISNO", Value = IrsaliyeBilgisi.AliciMersisNo } },
                        new PartyIdentificationType{ID = new IDType { schemeID = "TICARETSICILNO", Value = IrsaliyeBilgisi.AliciTicaretSicilNo } }
                        },
                        PartyName = new PartyNameType { Name = new NameType1 { Value = IrsaliyeBilgisi.AliciUnvani } },
                        PostalAddress = new AddressType
                        {
                            StreetName = new StreetNameType
                            {
                                Value = IrsaliyeBilgisi.AliciAdresi
                            },
                            CitySubdivisionName = new CitySubdivisionNameType
                            {
                                Value = IrsaliyeBilgisi.AliciIlce
                            },
                            CityName = new CityNameType
                            {
                                Value = IrsaliyeBilgisi.AliciIl
                            },
                            Country = new CountryType
                            {
                                IdentificationCode = new IdentificationCodeType { Value = "TR" },
                                Name = new NameType1 { Value = "Türkiye" }
                            }
                        },
                        PartyTaxScheme = new PartyTaxSchemeType
                        {
                            TaxScheme = new TaxSchemeType
                            {
                                Name = new NameType1 { Value = IrsaliyeBilgisi.AliciVergiDairesi }
                            }
                        },
                        WebsiteURI = new WebsiteURIType { Value = IrsaliyeBilgisi.AliciWebAdresi },
                        Contact = new ContactType
                        {
                            Telephone = new TelephoneType
                            {
                                Value = IrsaliyeBilgisi.AliciTelNo
                            }
                        }
                    }
                };
                // A TCKN receiver is a person, so first and family names are added.
                if (IrsaliyeBilgisi.AliciVergiTipi == "TCKN")
                {
                    // Only the TCKN case adds a Person. For a VKN receiver, the party name alone
                    // identifies the receiver.
                    despatchAdviceType.DeliveryCustomerParty.Party.Person = new PersonType()
                    {
                        FirstName = new FirstNameType()
                        {
                            Value = IrsaliyeBilgisi.AliciAdi
                        },
                        FamilyName = new FamilyNameType()
                        {
                            Value = IrsaliyeBilgisi.AliciSoyadi
                        }
                    };
                }

                // An order reference is written only when both the order number and the order date
                // are non-empty.
                if (IrsaliyeBilgisi.SiparisNo != "" && IrsaliyeBilgisi.SiparisTarihi != "")
                {
                    // A null order number or date is not equal to "" and passes the test, so only
                    // an empty string leaves the reference out.
                    despatchAdviceType.OrderReference = new OrderReferenceType[]
                {
                    new OrderReferenceType()
                    {
                     ID=new IDType()
                     {
                         Value=IrsaliyeBilgisi.SiparisNo
                     },
                      IssueDate=new IssueDateType()
                      {
                          Value=Convert.ToDateTime(IrsaliyeBilgisi.SiparisTarihi)
                      }
                    }
                };
                }

                // Shipment is always null here, because the advice was created in this pass. Its
                // ID holds the SevkTarihi text.
                if (despatchAdviceType.Shipment == null)
                {
                    despatchAdviceType.Shipment = new ShipmentType()
                    {
                        ID = new IDType() { Value=IrsaliyeBilgisi.SevkTarihi}
                    };
                }

                // Delivery and Despatch are created so the actual despatch date and time can be
                // set.
                if (despatchAdviceType.Shipment.Delivery == null)
                {
                    despatchAdviceType.Shipment.Delivery = new DeliveryType();
                }
                if (despatchAdviceType.Shipment.Delivery.Despatch==null)
                {
                    despatchAdviceType.Shipment.Delivery.Despatch = new DespatchType();
                }
                // Convert.ToDateTime uses the current culture, as with the other form dates.
                DateTime sevktarihi = Convert.ToDateTime(IrsaliyeBilgisi.SevkTarihi);
                // Combines the despatch date with the hour and minute of the despatch time.
                // Seconds are set to 0.
                DateTime sevksaati = new DateTime(sevktarihi.Year, sevktarihi.Month, sevktarihi.Day, Convert.ToDateTime(IrsaliyeBilgisi.SevkSaati).Hour, Convert.ToDateTime(IrsaliyeBilgisi.SevkSaati).Minute, 0);

                despatchAdviceType.Shipment.Delivery.Despatch.ActualDespatchDate = new ActualDespatchDateType();
                // The date part comes from SevkTarihi.
                despatchAdviceType.Shipment.Delivery.Despatch.ActualDespatchDate.Value = Convert.ToDateTime(IrsaliyeBilgisi.SevkTarihi);
                despatchAdviceType.Shipment.Delivery.Despatch.ActualDespatchTime = new ActualDespatchTimeType();

                // The full DateTime parsed from SevkSaati is stored as the despatch time.
                despatchAdviceType.Shipment.Delivery.Despatch.ActualDespatchTime.Value = Convert.ToDateTime(IrsaliyeBilgisi.SevkSaati);

                if (despatchAdviceType.Shipment == null)
                {
                    despatchAdviceType.Shipment = new ShipmentType()
                    {
                        ID = new IDType()
                        {
                            Value = ""
                        }
                    };
                }
                //TAŞIYICI
                if (despatchAdviceType.Shipment.Delivery == null)
                {
                    despatchAdviceType.Shipment.Delivery = new DeliveryType();
                }
                // The carrier party is created if missing, then filled with an empty address, an
                // id and a name.
                if (despatchAdviceType.Shipment.Delivery.CarrierParty==null)
                {
                    despatchAdviceType.Shipment.Delivery.CarrierParty = new PartyType();
                }
                // All carrier address parts are empty strings.
                despatchAdviceType.Shipment.Delivery.CarrierParty.PostalAddress = new AddressType()
                {
                    CitySubdivisionName = new CitySubdivisionNameType() { Value = "" },
                    CityName = new CityNameType() { Value = ""},
                    Country = new CountryType() { Name = new NameType1()
                    {
                     Value = ""
                    } }
                };

                // The scheme is chosen by the trimmed length: "1234567890", 10 characters, gives
                // VKN, and any other length gives TCKN. A null TasiyiciVKNTCN makes Trim throw,
                // and no catch in this method handles it.
                despatchAdviceType.Shipment.Delivery.CarrierParty.PartyIdentification = new hm.common.Ubltr.DespatchAdvice21.PartyIdentificationType[]
                {
                    new hm.common.Ubltr.DespatchAdvice21.PartyIdentificationType()
                    {
                        ID=new IDType()
                        {
                            Value= IrsaliyeBilgisi.TasiyiciVKNTCN.Trim(),
                           schemeID= IrsaliyeBilgisi.TasiyiciVKNTCN.Trim().Length==10 ?"VKN":"TCKN"
                        }
                    }
                };
                // The carrier name is TasiyiciUnvan.
                despatchAdviceType.Shipment.Delivery.CarrierParty.PartyName = new PartyNameType() { Name = new NameType1() { Value= IrsaliyeBilgisi.TasiyiciUnvan } };
                if (despatchAdviceType.Shipment == null)
                {
                    despatchAdviceType.Shipment = new ShipmentType()
                    {
                        ID = new IDType()
                        {
                            Value = ""
                        }
                    };
                }
                // A single shipment stage is created. The plate and the drivers both go on stage
                // 0.
                if (despatchAdviceType.Shipment.ShipmentStage == null)
                {
                    despatchAdviceType.Shipment.ShipmentStage = new ShipmentStageType[]
                    {
                        new ShipmentStageType()
                    };
                }
                if (despatchAdviceType.Shipment.ShipmentStage[0].TransportMeans == null)
                {
                    despatchAdviceType.Shipment.ShipmentStage[0].TransportMeans = new TransportMeansType();
                }
                if (despatchAdviceType.Shipment.ShipmentStage[0].TransportMeans.RoadTransport == null)
                {
                    despatchAdviceType.Shipment.ShipmentStage[0].TransportMeans.RoadTransport = new RoadTransportType();
                }
                if (despatchAdviceType.Shipment.ShipmentStage[0].TransportMeans.RoadTransport.LicensePlateID == null)
                {
                    // The plate is written with the scheme "PLAKA".
                    despatchAdviceType.Shipment.ShipmentStage[0].TransportMeans.RoadTransport.LicensePlateID = new LicensePlateIDType()
                    {
                        Value = IrsaliyeBilgisi.Plaka,
                        schemeID = "PLAKA"
                    };
                }
                if (despatchAdviceType.Shipment == null)
                {
                    despatchAdviceType.Shipment = new ShipmentType()
                    {
                        ID = new IDType()
                        {
                            Value = ""
                        }
                    };
                }
                // A single goods item is created to hold the total amount.
                if (despatchAdviceType.Shipment.GoodsItem == null)
                {
                    despatchAdviceType.Shipment.GoodsItem = new GoodsItemType[]
                    {
                        new GoodsItemType()
                    };
                }
                // The total is added only when GenelToplam is not an empty string.
                if (despatchAdviceType.Shipment.GoodsItem[0].ValueAmount == null && IrsaliyeBilgisi.GenelToplam != "")
                {
                    // Convert.ToDecimal uses the current culture, so under a Turkish culture
                    // "1234,50" parses to 1234.50. The currency is always TRY.
                    despatchAdviceType.Shipment.GoodsItem[0].ValueAmount = new ValueAmountType() { Value = Convert.ToDecimal(IrsaliyeBilgisi.GenelToplam), currencyID = "TRY" };
                }
                if (despatchAdviceType.Shipment == null)
                {
                    despatchAdviceType.Shipment = new ShipmentType()
                    {
                        ID = new IDType()
                        {
                            Value = ""
                        }
                    };
                }
                if (despatchAdviceType.Shipment.ShipmentStage == null)
                {
                    despatchAdviceType.Shipment.ShipmentStage = new ShipmentStageType[]
                    {
                        new ShipmentStageType()
                    };
                }
                // The loop runs exactly once, with p equal to 0.
                var driverPersons = new List<PersonType>();
                for (int p = 0; p < 1; p++)
                {
                    // The three driver values come from the form data.
                    string sofor_ad = IrsaliyeBilgisi.SoforAdi;
                    string sofor_soyad = IrsaliyeBilgisi.SoforSoyadi;
                    string sofor_vknTckn = IrsaliyeBilgisi.SoforTc;
                    // A driver is added unless the first name, family name and id are all empty.
                    if (!(string.IsNullOrEmpty(sofor_ad) && string.IsNullOrEmpty(sofor_soyad) && string.IsNullOrEmpty(sofor_vknTckn)))
                    {
                        driverPersons.Add(new PersonType
                        {
                            FirstName = new FirstNameType { Value = sofor_ad },
                            FamilyName = new FamilyNameType { Value = sofor_soyad },
                            NationalityID = new NationalityIDType
                            {
                                Value = sofor_vknTckn,
                                schemeID = sofor_vknTckn == null ? null :
                                sofor_vknTckn.Length == 10 ? "VKN" : "TCKN"
                            },
                            Title = new TitleType { Value = "Şoför" }
                        });
                    }
                }
                // With no driver data, DriverPerson becomes an empty array rather than null.
                despatchAdviceType.Shipment.ShipmentStage[0].DriverPerson = driverPersons.ToArray();

                if (despatchAdviceType.Shipment == null)
                {
                    despatchAdviceType.Shipment = new ShipmentType()
                    {
                        ID = new IDType()
                        {
                            Value = ""
                        }
                    };
                }
                // A single transport handling unit is created to hold the trailer entry.
                if (despatchAdviceType.Shipment.TransportHandlingUnit == null)
                {
                    despatchAdviceType.Shipment.TransportHandlingUnit = new TransportHandlingUnitType[]
                    {
                        new TransportHandlingUnitType()
                    };
                }
                var transportEquipments = new List<TransportEquipmentType>();
                // The loop runs exactly once, with taksi equal to 0.
                for (int taksi = 0; taksi < 1; taksi++)
                {
                    // takasi2 is never empty, so exactly one trailer entry with DorsePlaka is
                    // always added.
                    string takasi2 = string.Format("{0}{1} AA {1}{0}", taksi + 1, taksi + 2);
                    // With taksi 0, takasi2 is "12 AA 21".
                    if (!string.IsNullOrEmpty(takasi2))
                    {
                        // The trailer plate is added even when DorsePlaka is empty.
                        transportEquipments.Add(new TransportEquipmentType
                        {
                            ID = new IDType { Value = IrsaliyeBilgisi.DorsePlaka, schemeID = "DORSEPLAKA" }
                        });
                    }
                }

                despatchAdviceType.Shipment.TransportHandlingUnit[0].TransportEquipment = transportEquipments.ToArray();

                // The delivery address puts TeslimAdresi in BuildingName and PostaKodu in
                // PostalZone. The country is fixed as TR.
                despatchAdviceType.Shipment.Delivery.DeliveryAddress = new AddressType()
                {
                    BuildingName = new BuildingNameType()
                    {
                        Value = IrsaliyeBilgisi.TeslimAdresi
                    },
                    CitySubdivisionName = new CitySubdivisionNameType()
                    {
                        Value = IrsaliyeBilgisi.TeslimIlce
                    },
                    CityName = new CityNameType()
                    {
                        Value = IrsaliyeBilgisi.TeslimIl
                    },
                    PostalZone = new PostalZoneType()
                    {
                        Value = IrsaliyeBilgisi.PostaKodu
                    },
                    Country = new CountryType()
                    {
                        Name = new NameType1
                        {
                            Value = "Türkiye"
                        },
                        IdentificationCode = new IdentificationCodeType()
                        {
                            Value = "TR"
                        }
                    }
                };

                // One despatch line is built for each entry in Sira.
                var dlines = new List<hm.common.Ubltr.DespatchAdvice21.DespatchLineType>();
                // Sira, Miktar, OlcuBirimi, StokIsim, StokKodu, Tutari, Fiyat and StokAciklama are
                // indexed in parallel. Each must have at least as many items as Sira.
                for (int i = 0; i < IrsaliyeBilgisi.Sira.Count(); i++)
                {
                    hm.common.Ubltr.DespatchAdvice21.DespatchLineType line = null;
                    // Each line's ID is Sira[i] as text. The delivered quantity takes its unit
                    // from OlcuBirimi[i], and the order line reference is "1" on every line.
                    line = new hm.common.Ubltr.DespatchAdvice21.DespatchLineType
                    {
                        ID = new IDType
                        {
                            Value = IrsaliyeBilgisi.Sira[i].ToString()
                        },
                        DeliveredQuantity = new DeliveredQuantityType
                        {
                            Value = Convert.ToDecimal(IrsaliyeBilgisi.Miktar[i]),
                            unitCode = IrsaliyeBilgisi.OlcuBirimi[i]
                        },
                        OrderLineReference = new OrderLineReferenceType
                        {
                            LineID = new LineIDType
                            {
                                Value = "1"
                            }
                        },
                        Item = new ItemType
                        {
                            Name = new NameType1
                            {
                                Value = IrsaliyeBilgisi.StokIsim[i].ToString()
                            },
                            SellersItemIdentification = new ItemIdentificationType
                            {
                                ID = new IDType
                                {
                                    Value = IrsaliyeBilgisi.StokKodu[i].ToString()
                                }
                            }
                        },
                        Shipment = new ShipmentType[]
                        {
                            new ShipmentType
                            {
                                // The nested shipment and invoice line carry an empty ID, an
                                // invoiced quantity of 0, and the amount and unit price from
                                // Tutari[i] and Fiyat[i] in TRY.
                                ID = new IDType
                                {
                                    Value = ""
                                },
                                GoodsItem = new GoodsItemType[]
                                {
                                    new GoodsItemType
                                    {
                                        InvoiceLine = new InvoiceLineType[]
                                        {
                                            new InvoiceLineType
                                            {
                                                ID = new IDType
                                                {
                                                    Value = ""
                                                },
                                                InvoicedQuantity = new InvoicedQuantityType
                                                {
                                                    Value = 0
                                                },
                                                LineExtensionAmount = new LineExtensionAmountType
                                                {
                                                    Value = Convert.ToDecimal(IrsaliyeBilgisi.Tutari[i]),
                                                    currencyID = "TRY"
                                                },
                                                Item = new ItemType
                                                {
                                                    Name = new NameType1
                                                    {
                                                        Value = ""
                                                    }
                                                },
                                                Price = new PriceType
                                                {
                                                    PriceAmount = new PriceAmountType
                                                    {
                                                        Value = Convert.ToDecimal(IrsaliyeBilgisi.Fiyat[i]),
                                                        currencyID = "TRY"
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    };
                    // A new notes list is made per line, so lines do not share a note array.
                    notes = new List<NoteType>();
                    // Each line gets one note, StokAciklama[i].
                    notes.Add(new NoteType { Value = IrsaliyeBilgisi.StokAciklama[i] });
                    line.Note = notes.ToArray();
                    dlines.Add(line);
                }

                // With three entries in Sira, three lines are added and LineCountNumeric is 3.
                despatchAdviceType.DespatchLine = dlines.ToArray();
                // The line count must equal the number of DespatchLine entries.
                despatchAdviceType.LineCountNumeric = new LineCountNumericType() { Value = dlines.Count() };


                // The advice is added to the list before sending. A failed send is reported
                // through FormValues, not thrown, so it still appears in the result.
                despatchAdviceList.Add(despatchAdviceType);

                // The arguments place ZarfPostaKutusu as pk, GondericiPostaKutusu as gb,
                // ZarfTcNo_Vkn as the receiver id and GondericiTcNo_Vkn as the sender id. The
                // envelope receiver therefore comes from the Zarf fields, not the Alici fields.
                string dir = despatchAdviceType.Serialize();
                // The advice is serialized to XML text and sent right away. A new UUID is set
                // during the send, so the sent UUID differs from the one in the returned list.
                SendDespatchMultiple(dir, "", 1, true, null, IrsaliyeBilgisi.ZarfPostaKutusu, IrsaliyeBilgisi.GondericiPostaKutusu, null, IrsaliyeBilgisi.ZarfTcNo_Vkn, IrsaliyeBilgisi.GondericiTcNo_Vkn, null, false);
            }
            // Each advice in the list keeps the UUID generated here.
            return despatchAdviceList;
        }

        #endregion
        #region Timing Methods
        /// <summary>
        /// Runs the action and writes its elapsed milliseconds to the console. It returns the
        /// elapsed time, not a result.
        /// </summary>
        public static long Measure(Action<string, int> action, string s, int c)
        {
            // The stopwatch brackets only the action, not the console output.
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            action(s, c);
            stopWatch.Stop();
            // The printed line shows the delegate's method name and the elapsed milliseconds.
            Console.WriteLine(" * Measure(" + action.Method.Name + "):" + stopWatch.ElapsedMilliseconds + " msec\n");
            // The same elapsed value that was printed is returned.
            return stopWatch.ElapsedMilliseconds;
        }

        /// <summary>
        /// Times a service call and returns its result. Exceptions from the action pass through,
        /// and nothing is printed in that case.
        /// </summary>
        public static TO Measure<TI, TO>(Func<TI, TO> action, TI o)
        {
            // Used by most service calls in this class, so their durations appear on the console.
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            // The action is wrapped in BaglamsizCagir, so the measured time covers whatever that
            // wrapper does as well as the call.
            TO r = BaglamsizCagir(() => action(o));
            stopWatch.Stop();
            // Printed only after the call returns normally.
            Console.WriteLine(" * Measure (" + action.Method.Name + "):" + stopWatch.ElapsedMilliseconds + " msec\n");
            return r;
        }

        /// <summary>
        /// The parameterless variant times an action and returns the milliseconds. An exception
        /// from the action passes through before anything is printed.
        /// </summary>
        public static long Measure(Action action)
        {
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            action();
            stopWatch.Stop();
            Console.WriteLine(" * Measure(" + action.Method.Name + "):" + stopWatch.ElapsedMilliseconds + " msec\n");
            return stopWatch.ElapsedMilliseconds;
        }
        #endregion
    }
}
