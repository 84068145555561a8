/*
 * Drives a test session against an e-invoice SOAP service and its sibling e-despatch service: it
 * logs in, sends one or more copies of a UBL invoice or despatch advice, and logs out. The
 * constructor builds both WCF clients and their request headers. Current_Login stores the returned
 * session id in both headers, and every later request reuses those same header objects, so login
 * must run first. Invoice, login and logout results go to a returned FormParameters list, to the
 * shared FormValues state, to the logger and to an error-record call. Despatch sending reports
 * failures only through a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using hm.common.Ubltr.Base;
using hm.common.Ubltr.Invoice21;
using DortaLix.Entities;
// using DortaLix.Properties; (no such namespace in the part; nothing here uses it)
// using DortaLix.gnrFrm; (no such namespace in the part; nothing here uses it)
using System.Web;
using hm.common.Ubltr.DespatchAdvice21;
using System.ServiceModel;
using System.Configuration;
using System.Xml.Serialization;
using NLog;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace DortaLix
{
    public partial class TesterSelsaVik
    {
        /// <summary>
        /// Client for the e-invoice port. Its header below is passed by reference into every
        /// e-invoice request, so a session id written to that header after login reaches later
        /// calls.
        /// </summary>
        private EdmService.EFaturaEDMPortClient _service;
        /// <summary>
        /// Client for the e-despatch port. Its header is used only by SendDespatchMultiple, and
        /// Current_Login writes the session id into it too.
        /// </summary>
        private EdmIrsaliyeServicee.EIrsaliyeEDMPortClient _service2;
        private EdmService.REQUEST_HEADERType _requestHeader;
        private EdmIrsaliyeServicee.REQUEST_HEADERType _requestHeader2;
        private string _username { get; set; }
        private string _password { get; set; }
        public DataTable FaturaListesi;
        public DataTable Liste = new DataTable();
        FaturaBilgisi F_B = new FaturaBilgisi();
     
        public string KontorBilgisi;
        public byte[] Dosya = null;
        public string PdfDosyaYolu = "";
        /// <summary>
        /// Field initializers run before the constructor body, so a missing "Path" app setting
        /// makes ToString throw a NullReferenceException and no instance is created.
        /// </summary>
        string PATH = ConfigurationManager.AppSettings["Path"].ToString();

        private const int sessionTryCount = 2;
        public TesterSelsaVik(string user, string password, string endpointname)
        {
            _service = new EdmService.EFaturaEDMPortClient();
            _service.Endpoint.Address = new EndpointAddress(endpointname);
            _username = user;
            _password = password;

            
            _requestHeader = new EdmService.REQUEST_HEADERType();
            // "0" stands for no session. Current_Login counts a returned "0" as a failed login.
            _requestHeader.SESSION_ID = "0";
            // Generated once per instance, then shared by every request through this header and
            // copied into the despatch header.
            _requestHeader.CLIENT_TXN_ID = System.Guid.NewGuid().ToString();
            _requestHeader.APPLICATION_NAME = "EDM JANE ROE - TEKNIK/ERP";
            _requestHeader.CHANNEL_NAME = "EDM BİLİŞİM";
            _requestHeader.HOSTNAME = "HOST-EDMBİLİŞİM-DEFAULT";
            _requestHeader.ACTION_DATE = DateTime.Now;
            _requestHeader.ACTION_DATESpecified = true;
            _requestHeader.REASON = "ERP ve TEKNİK için deneme yöntemi";
            _requestHeader.COMPRESSED = "N";

            // FormValues gets the pre-login value "0" here. Current_Login does not update
            // FormValues, only the two headers and its returned parameters.
            FormValues.sessionID = _requestHeader.SESSION_ID;

            // The e-despatch port stands beside the e-invoice one (…/EIrsaliyeEDM.svc), on the same binding; its
            // header carries the same values and gets the session at login.
            _service2 = new EdmIrsaliyeServicee.EIrsaliyeEDMPortClient(_service.Endpoint.Binding, new EndpointAddress(new Uri(new Uri(endpointname), "EIrsaliyeEDM.svc")));
            // Copied field by field, so later edits to _requestHeader do not reach this header.
            // For example, the APPLICATION_NAME and CHANNEL_NAME set during login stay on the
            // e-invoice header only. SESSION_ID is the exception, because Current_Login writes it
            // to both.
            _requestHeader2 = new EdmIrsaliyeServicee.REQUEST_HEADERType { SESSION_ID = _requestHeader.SESSION_ID, CLIENT_TXN_ID = _requestHeader.CLIENT_TXN_ID,
                APPLICATION_NAME = _requestHeader.APPLICATION_NAME, CHANNEL_NAME = _requestHeader.CHANNEL_NAME, HOSTNAME = _requestHeader.HOSTNAME,
                ACTION_DATE = _requestHeader.ACTION_DATE, ACTION_DATESpecified = true, REASON = _requestHeader.REASON, COMPRESSED = _requestHeader.COMPRESSED };
        }

        /// <summary>
        /// Calls Login with the stored credentials and returns a one-element list describing the
        /// outcome. On success it carries the session id, header values and timing. On a fault it
        /// carries the exception, and for typed faults the serialized error detail.
        /// </summary>
        public List<FormParameters> Current_Login()
        {
            logger.Info("Login test...");

            
            List<FormParameters> paramList = new List<FormParameters>();
            FormParameters param = new FormParameters();


            try
            {
                EdmService.LoginRequest loginRequest = new EdmService.LoginRequest();
                loginRequest.USER_NAME = _username;
                loginRequest.PASSWORD = _password;
                // Because the request takes the shared header object, the assignments below also
                // change _requestHeader for every later e-invoice call. ACTION_DATE is refreshed
                // here but not by the other methods.
                loginRequest.REQUEST_HEADER = _requestHeader;
                loginRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                loginRequest.REQUEST_HEADER.ACTION_DATESpecified = true;
                loginRequest.REQUEST_HEADER.APPLICATION_NAME = "JOHN DOE DEMO DEVELOPER - DEMO/ERP";
                loginRequest.REQUEST_HEADER.CHANNEL_NAME = "EDM test company";
                loginRequest.REQUEST_HEADER.COMPRESSED = "N";
                loginRequest.REQUEST_HEADER.HOSTNAME = "HOST-EDMBİLİŞİM-DEFAULT";

                // Measure returns an object array that is read by position: the response at 0, the
                // elapsed milliseconds as a long at 1, and an action name at 2. The casts below
                // depend on that order.
                object[] data = Measure<EdmService.LoginRequest, EdmService.LoginResponse>(_service.Login, loginRequest);
                EdmService.LoginResponse loginResponse = (EdmService.LoginResponse)data[0];
                long elapsedMs = (long)data[1];
                string ActionName = (string)data[2];

                // Both an empty id and "0" are treated as a failed login. In that case no
                // exception is raised, param keeps its defaults (loginEnter unset), and the list
                // is still returned with it.
                if (!string.IsNullOrEmpty(loginResponse.SESSION_ID) && loginResponse.SESSION_ID != "0")
                {
                    _requestHeader.SESSION_ID = loginResponse.SESSION_ID;
                    _requestHeader2.SESSION_ID = loginResponse.SESSION_ID;
                    param.sessionID = loginResponse.SESSION_ID;
                    param.actionDate = DateTime.Now.ToShortDateString().ToString();
                    param.applicationName = loginRequest.REQUEST_HEADER.APPLICATION_NAME;
                    param.channelName = loginRequest.REQUEST_HEADER.CHANNEL_NAME;
                    param.compressed = loginRequest.REQUEST_HEADER.COMPRESSED;
                    param.hostName = loginRequest.REQUEST_HEADER.HOSTNAME;
                    param.ActionElapsedMs = elapsedMs;
                    param.ActionName = ActionName;
                    param.loginEnter = true;
                    // The list is returned from inside try, but the finally block still runs
                    // before the caller sees it. Since the list is the same object, param is
                    // already in it.
                    return paramList;
                }
            }
            catch (FaultException<EdmService.REQUEST_ERRORType> faultex)
            {
                string requestErrorXML = xmlSerializeObject(faultex.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorXML);

                param.loginEnter = false;
                param.ifHaveError = faultex;
                param.ifHaveErrorDetail = requestErrorXML;
                // The error-record call receives a step label, the current time, the full
                // exception text, the fault detail XML, three empty strings and the method name.
                HataKayitlariKaydet("Oturum Açma", System.DateTime.Now.ToString(), faultex.ToString(), requestErrorXML, "", "", "", "Current_Login");
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());

                param.loginEnter = false;
                param.ifHaveError = ex;
                HataKayitlariKaydet("Oturum Açma", System.DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Current_Login");
            }
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());

                param.loginEnter = false;
                param.ifHaveError = ex;
                HataKayitlariKaydet("Oturum Açma", System.DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Current_Login");
            }
            finally
            {
                paramList.Add(param);
            }
            // Reached after any caught exception or a login that returned no usable session id.
            return paramList;
        }

        /// <summary>
        /// Calls Logout with the shared header, so it ends the session that Current_Login stored
        /// there. The outcome goes to FormValues.loginEnter as a status string. The returned param
        /// holds only the timing values, and those only on success.
        /// </summary>
        public List<FormParameters> Current_Logout()
        {
            logger.Info("Logout test...");


            List<FormParameters> paramList = new List<FormParameters>();
            FormParameters param = new FormParameters();


            try
            {
                EdmService.LogoutRequest logoutRequest = new EdmService.LogoutRequest();
                logoutRequest.REQUEST_HEADER = _requestHeader;
                object[] data = Measure<EdmService.LogoutRequest, EdmService.LogoutResponse>(_service.Logout, logoutRequest);
                EdmService.LogoutResponse logoutResponse = (EdmService.LogoutResponse)data[0];
                long elapsedMs = (long)data[1];
                string ActionName = (string)data[2];
                param.ActionElapsedMs = elapsedMs;
                param.ActionName = ActionName;
                FormValues.loginEnter = "Oturum sonlandırıldı..";
                return paramList;
            }
            catch (FaultException<EdmService.REQUEST_ERRORType> faultex)
            {
                string requestErrorXML = xmlSerializeObject(faultex.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorXML);
                FormValues.loginEnter = "Oturum sonlandırma hatası";
                FormValues.ifHaveErrorDetail = requestErrorXML;
                HataKayitlariKaydet("Oturum Açma", System.DateTime.Now.ToString(), faultex.ToString(), requestErrorXML, "", "", "", "Current_Logout");
            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
                FormValues.loginEnter = "Oturum sonlandırma hatası";
                HataKayitlariKaydet("Oturum Açma", System.DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Current_Logout");

            }
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
                FormValues.loginEnter = "Oturum sonlandırma hatası";
                HataKayitlariKaydet("Oturum Açma", System.DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Current_Logout");
            }
            finally
            {
                paramList.Add(param);
            }
            return paramList;

        }


        /// <summary>
        /// Builds multiplexcount copies of one UBL invoice, checks the receiver and sends all
        /// copies in a single SendInvoice request. The outcome is reported through FormValues and
        /// the error record. The returned list holds one param with timing, which is set only when
        /// the send succeeds.
        /// </summary>
        public List<FormParameters> Current_SendInvoiceMultiTest(string ublfilefullpath,
            int multiplexcount = 1, bool createUUID = false, string invoiceid = null, string pk = null, string gb = null, string receiverMail = null,
            string receiverVKNTCKN = null, string senderVKNTCKN = null)
        {
            List<FormParameters> paramList = new List<FormParameters>();
            FormParameters param = new FormParameters();
            try
            {
                // Despite its name, the argument is parsed as the invoice XML text itself. It is
                // encoded to UTF-8 and decoded straight back, so no file is opened.
                byte[] ublcontent = System.Text.Encoding.UTF8.GetBytes(ublfilefullpath);
                InvoiceType invoice = InvoiceType.DeserializeF(System.Text.Encoding.UTF8.GetString(ublcontent));
                string invoiceXML = invoice.SerializeF();


                List<EdmService.INVOICE> invoiceList = new List<EdmService.INVOICE>();

                // Every pass changes the same deserialized invoice object. Without createUUID, all
                // copies keep the UUID from the source XML. With invoiceid, all copies share that
                // ID.
                for (int i = 0; i < multiplexcount; i++)
                {
                    if (createUUID)
                    {
                        invoice.UUID.Value = System.Guid.NewGuid().ToString();
                    }
                    if (invoice.ID == null)
                    {
                        invoice.ID = new hm.common.Ubltr.Invoice21.IDType();
                    }
                    if (!string.IsNullOrEmpty(invoiceid))
                    {
                        invoice.ID.Value = invoiceid;
                    }
                    // Serialized again on each pass so each item's content carries the UUID and ID
                    // set just above.
                    invoiceXML = invoice.SerializeF();
                    invoiceXML = timeZoneRegex.Replace(invoiceXML, "$1");// local timezone replacement.

                    ublcontent = System.Text.Encoding.UTF8.GetBytes(invoiceXML);
                    // Filled on the first pass and then reused for later passes. First throws
                    // InvalidOperationException when no VKN or TCKN identifier exists, and the
                    // general Exception handler catches it.
                    if (string.IsNullOrEmpty(receiverVKNTCKN))
                    {
                        receiverVKNTCKN =
                            invoice.AccountingCustomerParty.Party.PartyIdentification.Where(
                                t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                    }
                    if (string.IsNullOrEmpty(senderVKNTCKN))
                    {
                        senderVKNTCKN =
                            invoice.AccountingSupplierParty.Party.PartyIdentification.Where(
                                t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                    }


                    // Queries the receiver's identifier through BaglamsizCagir on each pass, using
                    // the logged-in header.
                    EdmService.CheckUserRequest chk = new EdmService.CheckUserRequest();
                    chk.USER = new EdmService.GIBUSER();
                    chk.USER.IDENTIFIER = receiverVKNTCKN;
                    chk.REQUEST_HEADER = _requestHeader;
                    EdmService.GIBUSER[] returns = BaglamsizCagir(() => _service.CheckUser(chk));


                    EdmService.INVOICE invoiceItem = new EdmService.INVOICE();
                    invoiceItem.ID = invoice.ID.Value;
                    invoiceItem.UUID = invoice.UUID.Value;
                    // FROM gets a "urn:mail:" prefix in front of gb, while TO takes pk exactly as
                    // given. With gb = null, FROM becomes just "urn:mail:".
                    invoiceItem.HEADER = new EdmService.INVOICEHEADER
                    {
                        SENDER = senderVKNTCKN,
                        FROM = "urn:mail:" + gb,
                        RECEIVER = receiverVKNTCKN,
                        TO = pk
                    };
                    invoiceItem.CONTENT = new EdmService.base64Binary
                    {
                        Value = ublcontent
                    };
                    invoiceList.Add(invoiceItem);
                    // Set per item, so after the loop FormValues shows the last copy's ID and
                    // UUID. It says the invoice was sent before SendInvoice has actually been
                    // called. A later fault overwrites only sendInvoiceEnter.
                    if(invoiceItem.UUID != null)
                    {
                        FormValues.sendInvoiceEnter = "Fatura Gönderildi";
                        FormValues.GibBelgeNo = invoice.ID.Value.ToString();
                        FormValues.ETTN = invoiceItem.UUID.ToString();

                       

                    }

                }

                EdmService.SendInvoiceRequest sendRequest = new EdmService.SendInvoiceRequest();

                sendRequest.REQUEST_HEADER = _requestHeader;

                // The request's receiver comes from the first item only. With multiplexcount 0 the
                // list is empty, and indexing it throws ArgumentOutOfRangeException, which the
                // general handler records as a failed send.
                sendRequest.RECEIVER = new EdmService.SendInvoiceRequestRECEIVER()
                {
                    vkn = invoiceList[0].HEADER.RECEIVER,
                    alias = invoiceList[0].HEADER.TO
                };

                sendRequest.INVOICE = invoiceList.ToArray();


                // Only the timing from Measure is kept. The SendInvoiceResponse at index 0 is not
                // read.
                object[] data = Measure<EdmService.SendInvoiceRequest, EdmService.SendInvoiceResponse>(_service.SendInvoice, sendRequest);

                long elapsedMs = (long)data[1];
                string ActionName = (string)data[2];
                param.ActionElapsedMs = elapsedMs;
                param.ActionName = ActionName;
               


            }
            catch (FaultException<EdmService.REQUEST_ERRORType> faultex)
            {
                // Detail is the service's REQUEST_ERRORType. Its short and long descriptions are
                // logged separately from the full serialized XML.
                string requestErrorXML = xmlSerializeObject(faultex.Detail);

                logger.Error("FaultException fault message:" + faultex.Message);
                logger.Error("requestError ERROR_SHORT_DES:" + faultex.Detail.ERROR_SHORT_DES);
                logger.Error("requestError ERROR_LONG_DES:" + faultex.Detail.ERROR_LONG_DES);
                FormValues.sendInvoiceEnter = "Fatura Gönderilemedi";
                FormValues.ifHaveError = faultex;
                FormValues.ifHaveErrorDetail = requestErrorXML;

                HataKayitlariKaydet("Fatura Gönderim", System.DateTime.Now.ToString(), faultex.ToString(), requestErrorXML, "", "", "", "Current_SendInvoiceMultiTest");

            }
            catch (FaultException ex)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + ex.Code);
                logger.Error("FaultException fault details:" + ex.Data);
                logger.Error("FaultException fault message:" + ex.Message);
                logger.Error("FaultException fault reason:" + ex.Reason);
                logger.Error("FaultException :" + ex.ToString());
                FormValues.sendInvoiceEnter = "Fatura Gönderilemedi";
                FormValues.ifHaveError = ex;

                HataKayitlariKaydet("Fatura Gönderim", System.DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Current_SendInvoiceMultiTest");
            }
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
                FormValues.sendInvoiceEnter = "Fatura Gönderilemedi";
                FormValues.ifHaveError = ex;

                HataKayitlariKaydet("Fatura Gönderim", System.DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Current_SendInvoiceMultiTest");
            }
            finally
            {
                paramList.Add(param);
            }
            return paramList;

        }

        /// <summary>
        /// Builds multiplexcount despatch advices from the XML text in ubldir and sends them in one
        /// SendDespatch request on the despatch port. ublfilepaths is not read. Any failure is
        /// shown in a message box and nothing is returned.
        /// </summary>
        public void SendDespatchMultiple(string ubldir, string ublfilepaths,
int multiplexcount = 1, bool createUUID = true, string invoiceid = null, string pk = "defaultpk@test.example", string gb = "defaultgb@test.example", string receiverMail = null,
string receiverVKNTCKN = "3230512384", string senderVKNTCKN = "3230512384", string mobile = null, bool generateInvoiceID = false)

        {
            try
            {
                // These four values are replaced here with fixed ones, so the header built below
                // does not depend on the caller's pk, gb, receiverVKNTCKN or senderVKNTCKN
                // arguments.
                pk = "defaultpk@test.example";
                gb = "defaultgb@test.example";
                receiverVKNTCKN = "3230512384";
                senderVKNTCKN = "3230512384";

                List<EdmIrsaliyeServicee.DESPATCH> despatchList = new List<EdmIrsaliyeServicee.DESPATCH>();

                // Unlike the invoice loop, each pass parses ubldir again, so the UUID and ID
                // changes from one copy never carry into the next.
                for (int i = 0; i < multiplexcount; i++)
                {
                    byte[] ublcontent = System.Text.Encoding.UTF8.GetBytes(ubldir);
                    DespatchAdviceType despatch = DespatchAdviceType.DeserializeF(System.Text.Encoding.UTF8.GetString(ublcontent));
                    string despatchXML = despatch.SerializeF();
                    if (createUUID)
                    {
                        despatch.UUID.Value = System.Guid.NewGuid().ToString();
                    }
                    if (despatch.ID == null)
                    {
                        despatch.ID = new hm.common.Ubltr.DespatchAdvice21.IDType();
                    }

                    if (!string.IsNullOrEmpty(invoiceid))
                    {
                        despatch.ID.Value = invoiceid;
                    }

                    if (string.IsNullOrEmpty(receiverVKNTCKN))
                    {
                        receiverVKNTCKN = despatch.DeliveryCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                    }
                    if (string.IsNullOrEmpty(senderVKNTCKN))
                    {
                        senderVKNTCKN = despatch.DespatchSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                    }
                    // Applied after invoiceid, so when both are given this fixed ID wins for every
                    // copy.
                    if (generateInvoiceID)
                    {
                        despatch.ID.Value = "ABC2009123456789";
                    }

                    // The receiver check goes through the e-invoice client and header, not the
                    // despatch pair, and so it also relies on the login session.
                    EdmService.CheckUserRequest chk = new EdmService.CheckUserRequest();
                    chk.USER = new EdmService.GIBUSER();
                    chk.USER.IDENTIFIER = receiverVKNTCKN;
                    chk.REQUEST_HEADER = _requestHeader;
                    EdmService.GIBUSER[] returns = BaglamsizCagir(() => _service.CheckUser(chk));

                    EdmIrsaliyeServicee.DESPATCH despatchItem = new EdmIrsaliyeServicee.DESPATCH();
                    // FROM and TO are fixed literal aliases here rather than built from gb and pk.
                    // EARCHIVE is always false.
                    despatchItem.HEADER = new EdmIrsaliyeServicee.DESPATCHHEADER
                    {
                        SENDER = senderVKNTCKN,
                        FROM = "urn:mail:defaultgb@test.example",
                        RECEIVER = receiverVKNTCKN,
                        TO = "urn:mail:defaultpk@test.example",
                        EARCHIVE = false
                    };

                   
                    // Serialized after the UUID and ID changes above, so the bytes sent include
                    // them and not the first serialization of the freshly parsed document.
                    despatchXML = despatch.SerializeF();
                    despatchXML = timeZoneRegex.Replace(despatchXML, "$1");
                    ublcontent = System.Text.Encoding.UTF8.GetBytes(despatchXML);
                    despatchItem.CONTENT = new EdmIrsaliyeServicee.base64Binary
                    {
                        Value = ublcontent
                    };
                    despatchList.Add(despatchItem);


                }

                



                EdmIrsaliyeServicee.SendDespatchRequest sendRequest = new EdmIrsaliyeServicee.SendDespatchRequest();

                // _requestHeader2 and _service2 are the e-despatch header and client the constructor
                // builds; the header carries the session of Current_Login.
                sendRequest.REQUEST_HEADER = _requestHeader2;

                // As with invoices, the receiver comes from the first item. A multiplexcount of 0
                // throws here and ends in the message box.
                sendRequest.RECEIVER = new EdmIrsaliyeServicee.SendDespatchRequestRECEIVER()
                {
                    vkn = despatchList[0].HEADER.RECEIVER,
                    alias = despatchList[0].HEADER.TO
                };
                sendRequest.DESPATCH = despatchList.ToArray();

                // The response is not inspected. Only an exception signals failure.
                EdmIrsaliyeServicee.SendDespatchResponse sendResponse1 = BaglamsizCagir(() => _service2.SendDespatch(sendRequest));


            }
            catch (FaultException<EdmIrsaliyeServicee.REQUEST_ERRORType> faultex)
            {
                // Failures of any kind are shown to the user only. Nothing is logged, recorded or
                // written to FormValues, and the method returns normally.
                MessageBox.Show(faultex.ToString());
            }
            catch (FaultException ex)
            {
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }
    }
}
