/*
 * Runs invoice and user operations against the SOAP client in _service, and depends on _service
 * and the shared _requestHeader being ready before any method is called. Each method builds a
 * request that carries _requestHeader, sends it through BaglamsizCagir (or through Measure for the
 * identifier lookup), and logs progress through logger. Failures are caught in three tiers: the
 * typed REQUEST_ERRORType fault, any other FaultException, then every other exception. Some
 * methods also write an error record through HataKayitlariKaydet. The user operations hand results
 * and status text to the form through static fields of Entities.FormValues.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

// using EntityLayer; (no such namespace in the tree; nothing here uses it)
// using BusinessLayer; (no such namespace in the tree; nothing here uses it)
using NLog;

// this sample is using nlog

using DortaLix.EdmService;

namespace DortaLix
{
    public partial class TesterSelsaVik
    {
        #region SELSAVIK INVOICE OPERATIONS

        // Marks given Earchieve Invoice just as Un-Read / Not-Read
        public void Current_MarkInvoice_asUnread()
        {

            // Sends one MarkInvoice request that flags invoices as unread. Failures only reach the
            // log; unlike the archive and response methods, no error record is written.
            try
            {
                // valueSpecified has to stay true. Under the Specified pattern of XML-serialized
                // proxies, the MARK value is left out of the message when the flag is false, so
                // the service would get no mark state.
                logger.Info("UNMARK Invoice test...");

                // Preparing request :
                MarkInvoiceRequest requestMarkInvoice = new MarkInvoiceRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    MARK = new MarkInvoiceRequestMARK()
                    {
                        valueSpecified = true,
                        value = MarkInvoiceRequestMARKValue.UNREAD,
                        INVOICE = new INVOICE[]
                    {
                        new INVOICE()
                        {
                            // The three IDs are fixed in code, so every call targets the same
                            // invoices. All three travel in a single request, so change this array
                            // to target others.
                            ID="EDM2015000000039"
                        },
                        new INVOICE()
                        {
                            ID="EDM2015000000038"
                        },
                        new INVOICE()
                        {
                            ID="EDM2015000000037"
                        }
                    }
                    }

                };

                // Invoking service :
                MarkInvoiceResponse invokeResponse = BaglamsizCagir(() => _service.MarkInvoice(requestMarkInvoice));

                // Reaching this line only means the call returned without throwing. No field of
                // the response is read.
                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                // The typed fault carries a REQUEST_ERRORType detail, and serializing it to XML
                // keeps its fields in the log. This catch has to come before the plain
                // FaultException catch. FaultException<T> derives from FaultException, and C#
                // rejects a catch that an earlier base-type catch makes unreachable.
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);
            }
            catch (FaultException faultEx)
            {
                // SOAP faults without the typed detail land here. Code, Reason and the full
                // ToString text, which includes the stack trace, are logged on separate lines.
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());
            }
            catch (Exception ex)
            {
                // Anything that isn't a FaultException ends here, for example communication or
                // timeout exceptions from the channel, or a null dereference in the code above.
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
            }
        }
        /// <summary>
        /// Archives one invoice by ID. ArsivdenAl uses the same request type and differs only in
        /// the ARCHIVE value, so both methods share the same call and error shape.
        /// </summary>
        public void Arsivle(String ID)
        {

            try
            {
                // The ARCHIVE value is sent only because valueSpecified is true, the same
                // Specified rule as in the unread marking.
                logger.Info("MARK Invoice test...");

                // Preparing request :
                ArchiveInvoiceRequest requestMarkInvoice = new ArchiveInvoiceRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    ARCHIVE = new ArchiveInvoiceRequestARCHIVE()
                    {
                        valueSpecified = true,
                        value = ArchiveInvoiceRequestARCHIVEValue.ARCHIVE,
                        INVOICE = new INVOICE[]
                    {
                        new INVOICE()
                        {
                            // The ID parameter goes through unchanged. A null or empty ID isn't
                            // checked here, so it is left to the service, and any rejection
                            // arrives in one of the catches below.
                            ID=ID
                        }
                    }
                    }

                };

                // Invoking service :
                ArchiveInvoiceResponse invokeResponse = BaglamsizCagir(() => _service.ArchiveInvoice(requestMarkInvoice));

                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);
                // Each failure is also recorded through HataKayitlariKaydet. The arguments are an
                // operation label, the current time from DateTime.Now.ToString() in the current
                // culture's format, the exception text, the fault XML when there is one, three
                // empty strings, and the method name.
                HataKayitlariKaydet("Fatura Arşivleme", DateTime.Now.ToString(), requestErrorFaultEx.ToString(), requestErrorLibrary, "", "", "", "Arsivle");

            }
            catch (FaultException faultEx)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());
                // A plain fault has no detail XML, so the fourth argument is empty.
                HataKayitlariKaydet("Fatura Arşivleme", DateTime.Now.ToString(), faultEx.ToString(), "", "", "", "", "Arsivle");

            }
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
                // Same record for non-SOAP failures. ex.ToString() includes inner exceptions and
                // the stack trace.
                HataKayitlariKaydet("Fatura Arşivleme", DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Arsivle");

            }
        }
        /// <summary>
        /// Reverses Arsivle by sending the DEARCHIVE value for the given ID. Its error records
        /// carry the label "Fatura Arşinden Alma" and the method name ArsivdenAl, so they can be
        /// told apart from archiving failures.
        /// </summary>
        public void ArsivdenAl(String ID)
        {

            try
            {
                logger.Info("Arşivden Alınıyor");

                // Preparing request :
                ArchiveInvoiceRequest requestMarkInvoice = new ArchiveInvoiceRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    ARCHIVE = new ArchiveInvoiceRequestARCHIVE()
                    {
                        valueSpecified = true,
                        value = ArchiveInvoiceRequestARCHIVEValue.DEARCHIVE,
                        INVOICE = new INVOICE[]
                    {
                        new INVOICE()
                        {
                            ID=ID
                        }
                    }
                    }

                };

                // Invoking service :
                ArchiveInvoiceResponse invokeResponse = BaglamsizCagir(() => _service.ArchiveInvoice(requestMarkInvoice));

                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);
                HataKayitlariKaydet("Fatura Arşinden Alma", DateTime.Now.ToString(), requestErrorFaultEx.ToString(), requestErrorLibrary, "", "", "", "ArsivdenAl");

            }
            catch (FaultException faultEx)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());
                HataKayitlariKaydet("Fatura Arşinden Alma", DateTime.Now.ToString(), faultEx.ToString(), "", "", "", "", "ArsivdenAl");
            }
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
                HataKayitlariKaydet("Fatura Arşinden Alma", DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "ArsivdenAl");
            }
        }
        // Current_SendInvoiceResponseWithServerSign
        // Sends a KABUL response after given Registered inbox invoice approved by the user. 
        public void Current_SendInvoiceResponseWithServerSign_KABUL(String ID)
        {

            // Sends the acceptance response for one invoice ID. STATUS is a plain string rather
            // than an enum, so the text "KABUL" has to match what the service expects exactly. No
            // DESCRIPTION is sent.
            try
            {
                logger.Info("SendInvoiceResponseWithServerSign for KABUL test...");

                // Request :
                SendInvoiceResponseWithServerSignRequest soapRequest = new SendInvoiceResponseWithServerSignRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    STATUS = "KABUL",
                    INVOICE = new INVOICE[] {
                        new INVOICE {
                            ID = ID
                        }
                    }
                };

                // Invoke :
                SendInvoiceResponseWithServerSignResponse soapResponse = BaglamsizCagir(() => _service.SendInvoiceResponseWithServerSign(soapRequest));

                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);
                // Acceptance failures are recorded under the label "Fatura Kabul Yanıtı", with the
                // full method name as the last argument.
                HataKayitlariKaydet("Fatura Kabul Yanıtı", DateTime.Now.ToString(), requestErrorFaultEx.ToString(), requestErrorLibrary, "", "", "", "Current_SendInvoiceResponseWithServerSign_KABUL");
            }
            catch (FaultException faultEx)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());
                HataKayitlariKaydet("Fatura Kabul Yanıtı", DateTime.Now.ToString(), faultEx.ToString(), "", "", "", "", "Current_SendInvoiceResponseWithServerSign_KABUL");

            }
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
                HataKayitlariKaydet("Fatura Kabul Yanıtı", DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Current_SendInvoiceResponseWithServerSign_KABUL");

            }
        }
        /// <summary>
        /// Rejection counterpart of the KABUL method: same request type, STATUS "RED", and the
        /// reason text carried in DESCRIPTION.
        /// </summary>
        public void Current_SendInvoiceResponseWithServerSign_RED(String ID, String Aciklama)
        {
            try
            {
                // Aciklama is wrapped into a one-element DESCRIPTION array. A null Aciklama still
                // produces an array holding one null element, not a missing array.
                logger.Info("SendInvoiceResponseWithServerSign for RED test...");

                // Request :
                SendInvoiceResponseWithServerSignRequest soapRequest = new SendInvoiceResponseWithServerSignRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    DESCRIPTION = new string[] { Aciklama },
                    STATUS = "RED",
                    INVOICE = new INVOICE[] {
                        new INVOICE {
                            ID = ID
                        }
                    }
                };

                // Invoke :
                SendInvoiceResponseWithServerSignResponse soapResponse = BaglamsizCagir(() => _service.SendInvoiceResponseWithServerSign(soapRequest));

                logger.Info("Ok");
            }
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);
                HataKayitlariKaydet("Fatura Red Yanıtı", DateTime.Now.ToString(), requestErrorFaultEx.ToString(), requestErrorLibrary, "", "", "", "Current_SendInvoiceResponseWithServerSign_RED");
            }
            catch (FaultException faultEx)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());
                HataKayitlariKaydet("Fatura Red Yanıtı", DateTime.Now.ToString(), faultEx.ToString(), "", "", "", "", "Current_SendInvoiceResponseWithServerSign_RED");
            }
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
                HataKayitlariKaydet("Fatura Red Yanıtı", DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Current_SendInvoiceResponseWithServerSign_RED");
            }
        }

        /// <summary>
        /// Cancels one invoice by ID. On success it stores the CLIENT_TXN_ID from the service's
        /// response in Entities.FormValues.sessionID, where other code can read it.
        /// </summary>
        public void Current_CancelEarchieveInvoice(String ID)
        {
            try
            {
                logger.Info("Current_CancelEarchieveInvoice test...");

                // Request :
                CancelInvoiceRequest requestCancelEarchiveInvoice = new CancelInvoiceRequest
                {
                    REQUEST_HEADER = _requestHeader,
                    INVOICE = new INVOICE[] {
                        new INVOICE {
                            ID=ID

                        }
                    }
                };

                // Invoke :
                CancelInvoiceResponse invokeResponse = BaglamsizCagir(() => _service.CancelInvoice(requestCancelEarchiveInvoice));

                // This line runs only after CancelInvoice returns. If REQUEST_RETURN is null, it
                // throws NullReferenceException, and the general catch records a cancel failure
                // even though the call itself returned. On any failure, sessionID keeps its
                // previous value.
                Entities.FormValues.sessionID = invokeResponse.REQUEST_RETURN.CLIENT_TXN_ID;

                logger.Info("Ok");
            }
            // 20181216 : Soap Exception Handling Chapter 
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);
                // Cancel failures are grouped under the label "Fatura İptal" in the error records.
                HataKayitlariKaydet("Fatura İptal", DateTime.Now.ToString(), requestErrorFaultEx.ToString(), requestErrorLibrary, "", "", "", "Current_CancelEarchieveInvoice");
            }
            catch (FaultException faultEx)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());
                HataKayitlariKaydet("Fatura İptal", DateTime.Now.ToString(), faultEx.ToString(), "", "", "", "", "Current_CancelEarchieveInvoice");
            }
            // 20181216 : General Exception Handling Chapter 
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
                HataKayitlariKaydet("Fatura İptal", DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Current_CancelEarchieveInvoice");
            }
        }

        #endregion

        #region SELSAVIK USER OPERATIONS
        // Current_GetUserList
        // LOT:5 - Gets a snapshot of GIB user data base. 
        public void Current_GetUserList()
        {
            // Loads the user list, keeps only entries whose UNIT is "PK", and publishes them and a
            // status text through Entities.FormValues. Failures store the exception in ifHaveError
            // instead of calling HataKayitlariKaydet.
            try
            {
                logger.Info("GetUserList test...");

                // Request :
                GetUserListRequest soapRequest = new GetUserListRequest
                {
                    REQUEST_HEADER = _requestHeader
                };

                // gibUserList is reset before the call. If the call throws, it stays this ten-slot
                // array of nulls rather than keeping an older list.
                Entities.FormValues.gibUserList = new GIBUSER[10];

                // Invoke :
                {
                    GetUserListResponse soapResponse = BaglamsizCagir(() => _service.GetUserList(soapRequest));

                    // Count() on a null Items throws ArgumentNullException. That sends the method
                    // to the general catch with the failure status.
                    logger.Info("{0} adet, OK", soapResponse.Items.Count());

                    var users = soapResponse.Items;

                    // The comparison is exact and case-sensitive: "PK" matches, "pk" and " PK" do
                    // not. For example, items with UNIT values PK, GB, PK give a two-element
                    // array.
                    var pkUsers = users.Where(t => t.UNIT == "PK").ToArray();

                    // An empty filter result is an empty array, not null, so the success text
                    // below is set even when no PK entries were found.
                    Entities.FormValues.gibUserList = pkUsers;
                    if (pkUsers != null)
                        Entities.FormValues.gibUserListEnter = "Yükleme başarıyla tamamlandı.";
                    if (pkUsers == null)
                        Entities.FormValues.gibUserListEnter = "Yükleme gerçekleştirilemiyor.";
                }
            }
            // 20181216 : Soap Exception Handling Chapter 
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);
                // All three failure kinds set the same status text. Only this typed-fault branch
                // also fills ifHaveErrorDetail with the fault XML.
                Entities.FormValues.gibUserListEnter = "Yükleme başarısız.";
                Entities.FormValues.ifHaveError = requestErrorFaultEx;
                Entities.FormValues.ifHaveErrorDetail = requestErrorLibrary;
            }
            catch (FaultException faultEx)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());
                Entities.FormValues.gibUserListEnter = "Yükleme başarısız.";
                // ifHaveErrorDetail isn't touched here, so it may still hold the detail of an
                // earlier typed fault.
                Entities.FormValues.ifHaveError = faultEx;
            }
            // 20181216 : General Exception Handling Chapter 
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
                Entities.FormValues.gibUserListEnter = "Yükleme başarısız.";
                Entities.FormValues.ifHaveError = ex;
            }
        }

        // Current_CheckUser_byIdentifier
        // LOT:5 - Get user by identifier
        public List<FormParameters> Current_CheckUser_byIdentifier(String vkn)
        {
            // Looks up users by the vkn identifier through Measure, which times the call. Returns
            // a one-element list whose FormParameters entry carries the elapsed time and method
            // name when the lookup returns a result.
            logger.Info("Current_CheckUser_byIdentifier test...");



            FormParameters kontrolSonuEnter = new FormParameters();

            // The list is created before the try so that the finally block and both returns work
            // on the same instance.
            List<FormParameters> kontrolSonus = new List<FormParameters>();
            try
            {
                // vknUser is cleared to ten null slots before the call, so a failed lookup leaves
                // no earlier result there.
                Entities.FormValues.vknUser = new GIBUSER[10];

                // Request :
                CheckUserRequest requestCheckUser = new CheckUserRequest
                {
                    USER = new GIBUSER { IDENTIFIER = vkn },
                    REQUEST_HEADER = _requestHeader
                };

                // Measure takes the service method and the request and returns an object array.
                // The casts below read slot 0 as the GIBUSER[] result, slot 1 as the elapsed
                // milliseconds unboxed as long, and slot 2 as the method name. Any other layout
                // throws InvalidCastException, which the general catch handles.
                var _soapResponse = Measure<CheckUserRequest, GIBUSER[]>(_service.CheckUser, requestCheckUser);
                var soapResponse = (GIBUSER[])_soapResponse[0];
                var _ElapsedMs = (long)_soapResponse[1];
                var _MethodName = (String)_soapResponse[2];



                // A null result leaves kontrolSonuEnter with its default values and checkUserEnter
                // unchanged. The entry is still added to the list.
                if (soapResponse != null)
                {
                    kontrolSonuEnter.ActionElapsedMs = _ElapsedMs;
                    kontrolSonuEnter.ActionName = _MethodName;
                    Entities.FormValues.checkUserEnter = "Kullanıcı arama tamamlandı..";
                    Entities.FormValues.vknUser = soapResponse;
                    if (soapResponse.Length > 0)
                        Entities.FormValues.vknUser[0].IDENTIFIER.ToString();
                }

                // The list reference is evaluated for return first. The finally block then adds
                // kontrolSonuEnter to that same list, so the caller receives it with one entry.
                return kontrolSonus;


            }
            // 20181216 : Soap Exception Handling Chapter 
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);
                // These two modal dialogs block the thread until the user closes them. The log
                // lines and the error record below are written only after that.
                MessageBox.Show(requestErrorLibrary);
                MessageBox.Show(requestErrorFaultEx.ToString());
                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);

                Entities.FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                Entities.FormValues.ifHaveError = requestErrorFaultEx;
                Entities.FormValues.ifHaveErrorDetail = requestErrorLibrary;
                // Lookup failures are grouped under the label "Mükellef Sorgulama" in the error
                // records.
                HataKayitlariKaydet("Mükellef Sorgulama", DateTime.Now.ToString(), requestErrorFaultEx.ToString(), requestErrorLibrary, "", "", "", "Current_CheckUser_byIdentifier");
            }
            catch (FaultException faultEx)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());

                Entities.FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                Entities.FormValues.ifHaveError = faultEx;

                HataKayitlariKaydet("Mükellef Sorgulama", DateTime.Now.ToString(), faultEx.ToString(), "", "", "", "", "Current_CheckUser_byIdentifier");

            }
            // 20181216 : General Exception Handling Chapter 
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());

                Entities.FormValues.checkUserEnter = "Kullanıcı arama hatalı..";
                Entities.FormValues.ifHaveError = ex;

                HataKayitlariKaydet("Mükellef Sorgulama", DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "Current_CheckUser_byIdentifier");

            }
            finally
            {
                // The finally block runs on every path that reaches a return, success or caught
                // failure, so the returned list holds exactly one FormParameters. On failure that
                // entry has default timing values.
                kontrolSonus.Add(kontrolSonuEnter);

            };
            // Failure paths return here, after the catch blocks have set checkUserEnter and
            // ifHaveError.
            return kontrolSonus;
        }

        // Current_CheckUser_byTitle
        // LOT:5 - Search user by title
        public void Current_CheckUser_byTitle(String title)
        {

            // Searches users by TITLE and only logs how many matched. Failures are logged and
            // nothing is written to Entities.FormValues.
            try
            {
                logger.Info("CheckUser byTitle test...");

                // Request :
                CheckUserRequest requestCheckUser = new CheckUserRequest
                {
                    USER = new GIBUSER { TITLE = title },
                    REQUEST_HEADER = _requestHeader
                };

                GIBUSER[] soapResponse = BaglamsizCagir(() => _service.CheckUser(requestCheckUser));

                // Count() on a null array throws ArgumentNullException, which ends in the general
                // catch.
                logger.Info("{0} adet, OK", soapResponse.Count());
            }
            // 20181216 : Soap Exception Handling Chapter 
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);
            }
            catch (FaultException faultEx)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());
            }
            // 20181216 : General Exception Handling Chapter 
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
            }

        }

        // Current_GetUserListBinary_XML
        // LOT:5
        // Gets a snapshot of GIB user data base as XML. 
        public void Current_GetUserListBinary_XML()
        {
            // Requests the whole user list as one binary payload in XML format, decodes the bytes
            // as UTF-8 and logs their length.
            try
            {
                logger.Info("GetUserListBinary XML test...");

                // Request :
                GetUserListBinaryRequest soapRequest = new GetUserListBinaryRequest
                {
                    TYPE = GetUserListBinaryRequestTYPE.XML,
                    REQUEST_HEADER = _requestHeader
                };

                // Invoke :
                GetUserListBinaryResponse soapResponse = BaglamsizCagir(() => _service.GetUserListBinary(soapRequest));

                // Handle response :

                // Reading binary data from response ... 
                byte[] listUserResultBytes = soapResponse.Item.Value;
                // Encoding.UTF8.GetString replaces invalid byte sequences with U+FFFD instead of
                // throwing. A null Item or Value raises an exception before this point, caught
                // below.
                String listUserResultXML = System.Text.Encoding.UTF8.GetString(listUserResultBytes);

                // The logged figure is the raw byte count, not the character count. For example,
                // "ş" takes two bytes in UTF-8, so "aş" is logged as 3.
                logger.Info("{0} bytes, OK", listUserResultBytes.Length);
            }
            // 20181216 : Soap Exception Handling Chapter 
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);
            }
            catch (FaultException faultEx)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());
            }
            // 20181216 : General Exception Handling Chapter 
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
            }
        }

        // Current_GetUserListBinary_CSV
        // LOT:5
        // Gets a snapshot of GIB user data base as CSV. 
        public void Current_GetUserListBinary_CSV()
        {
            // Same flow as the XML variant with TYPE set to CSV. Only the requested format
            // differs, and failures are likewise only logged.
            try
            {
                logger.Info("GetUserListBinary CSV test...");


                // Request :
                GetUserListBinaryRequest soapRequest = new GetUserListBinaryRequest
                {
                    TYPE = GetUserListBinaryRequestTYPE.CSV,
                    REQUEST_HEADER = _requestHeader
                };

                // Invoke :
                GetUserListBinaryResponse soapResponse = BaglamsizCagir(() => _service.GetUserListBinary(soapRequest));

                // Handle response :
                // Reading binary data from response ... 
                byte[] listUserResultBytes = soapResponse.Item.Value;
                // Decoded the same way as the XML payload. The logged length below is again bytes,
                // not characters.
                String listUserResultCSV = System.Text.Encoding.UTF8.GetString(listUserResultBytes);

                logger.Info("{0} bytes, OK", listUserResultBytes.Length);
            }
            // 20181216 : Soap Exception Handling Chapter 
            catch (FaultException<REQUEST_ERRORType> requestErrorFaultEx)
            {
                String requestErrorLibrary = xmlSerializeObject(requestErrorFaultEx.Detail);

                logger.Error("FaultException with RequestFault catched:");
                logger.Error("requestError XML:" + requestErrorLibrary);
            }
            catch (FaultException faultEx)
            {
                logger.Error("FaultException catched:");
                logger.Error("FaultException fault code:" + faultEx.Code);
                logger.Error("FaultException fault details:" + faultEx.Data);
                logger.Error("FaultException fault message:" + faultEx.Message);
                logger.Error("FaultException fault reason:" + faultEx.Reason);
                logger.Error("FaultException :" + faultEx.ToString());
            }
            // 20181216 : General Exception Handling Chapter 
            catch (Exception ex)
            {
                logger.Error("Exception catched:");
                logger.Error("Exception data:" + ex.Data);
                logger.Error("Exception message:" + ex.ToString());
            }
        }
        #endregion
    }
}
