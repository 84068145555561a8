/*
 * Keeps two XML log files in the working directory, one for events and one for errors, reads them
 * back as DataSets, times service calls, and looks up one outgoing invoice by its UUID. Service
 * calls go through Measure, which runs them via BaglamsizCagir with no SynchronizationContext.
 * Measure hands back the result, the elapsed milliseconds and the delegate's method name in one
 * object array. Each read method writes an empty root-only file when reading fails. Each save
 * method loads the file, appends one record and saves, and on any failure rewrites the file as an
 * empty root before appending again. FaturaKontrol reports failures through static FormValues
 * fields instead of throwing.
 */
using DortaLix.EdmService;
using DortaLix.Entities;
using Newtonsoft.Json;
using NLog;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

using hm.common.Ubltr.DespatchAdvice21;
using hm.common.Ubltr.Invoice21;
namespace DortaLix
{
    public partial class TesterSelsaVik
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Group 1 captures an hh:mm:ss time; group 2 captures the seven-digit fraction that
        /// follows it together with its hh:mm offset.
        /// </summary>
        private static Regex timeZoneRegex = new Regex("(\\d{2}:\\d{2}:\\d{2})(\\.\\d{7}[\\+|-]\\d{2}:\\d{2})");

        /// <summary>
        /// Returns a fixed-position array: [0] the result, [1] the elapsed milliseconds as a boxed
        /// long, [2] the delegate's method name (GetInvoice when passed _service.GetInvoice).
        /// Callers cast each slot back by index, as FaturaKontrol does. An exception from action
        /// propagates, and no array is returned.
        /// </summary>
        public static object[] Measure<TI, TO>(Func<TI, TO> action, TI o)
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            // The timed span includes clearing and restoring the SynchronizationContext, not only
            // the call itself.
            TO result = BaglamsizCagir(() => action(o));
            stopwatch.Stop();
            return new object[3]
            {
                result,
                stopwatch.ElapsedMilliseconds,
                action.Method.Name
            };
        }

        /// <summary>
        /// Runs a service call with no SynchronizationContext and puts the caller's back after it.
        /// Under Mono the answer of a call made on the WinForms UI thread is otherwise sometimes
        /// posted to that same, blocked thread and the call waits for its whole timeout.
        /// </summary>
        internal static T BaglamsizCagir<T>(Func<T> cagri)
        {
            // The context is captured before it is cleared, so the finally block can put it back
            // even when cagri throws. A nested call restores the outer call's value in turn.
            var baglam = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try { return cagri(); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(baglam); }
        }

        /// <summary>
        /// Uses the relative path "Olay Görüntüleyici.xml", so the file lives in the process's
        /// current directory. On any failure, such as a missing file or bad XML, it writes a fresh
        /// file and returns the still-empty DataSet.
        /// </summary>
        public DataSet OlayGoruntuleyiciOkuma()
        {
            DataSet dataSet = new DataSet();
            try
            {
                var xmldoc = new System.Xml.XmlDocument();
                using (var reader = System.Xml.XmlReader.Create("Olay Görüntüleyici.xml"))
                {
                    // ReadXml infers tables and columns from the element structure, so each Olay
                    // record's child elements become columns.
                    dataSet.ReadXml(reader);
                }
            }
            catch (Exception ex)
            {
                // This overwrites whatever was at the path. WriteEndDocument closes the open root,
                // leaving a declaration, a comment and an empty OlayGoruntuleyici element.
                System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(@"Olay Görüntüleyici.xml", System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteComment("OlayGoruntuleyici");
                writer.WriteStartElement("OlayGoruntuleyici");
                writer.WriteEndDocument();
                writer.Close();
            }
            return dataSet;
        }

        /// <summary>
        /// Every value is stored as element text exactly as given, so callers format times and
        /// durations themselves. The SistemKullaniciAdi parameter is written to an element named
        /// SistemKullanici.
        /// </summary>
        public void OlayGoruntuleyiciKaydet(string YapilanIslem, string IslemZamani, string Saniye,
            string Milisaniye, string Ortam, string IslemYapanKullanici, string SistemKullaniciAdi, string Aciklama)
        {

            try
            {
                // The whole file is loaded and saved again on every call, so the cost grows with
                // the number of stored events.
                XDocument xdoc = XDocument.Load("Olay Görüntüleyici.xml");
                // If the file has no OlayGoruntuleyici root, Element returns null and Add throws,
                // which sends control to the catch block.
                xdoc.Element("OlayGoruntuleyici").Add(
                    new XElement("Olay",
                        new XElement("YapilanIslem", YapilanIslem),
                        new XElement("IslemZamani", IslemZamani),
                        new XElement("Saniye", Saniye),
                        new XElement("Milisaniye", Milisaniye),
                        new XElement("Ortam", Ortam),
                        new XElement("IslemYapanKullanici", IslemYapanKullanici),
                        new XElement("SistemKullanici", SistemKullaniciAdi),
                        new XElement("Aciklama", Aciklama)
                    )
                );
                xdoc.Save("Olay Görüntüleyici.xml");
            }
            catch (Exception ex)
            {
                // Rewrites the file as an empty root, dropping any earlier events, then appends
                // this one event. An exception raised here is not caught and reaches the caller.
                System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(@"Olay Görüntüleyici.xml", System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("OlayGoruntuleyici");
                writer.WriteEndDocument();
                writer.Close();

                XDocument xdoc = XDocument.Load("Olay Görüntüleyici.xml");
                xdoc.Element("OlayGoruntuleyici").Add(
                    new XElement("Olay",
                        new XElement("YapilanIslem", YapilanIslem),
                        new XElement("IslemZamani", IslemZamani),
                        new XElement("Saniye", Saniye),
                        new XElement("Milisaniye", Milisaniye),
                        new XElement("Ortam", Ortam),
                        new XElement("IslemYapanKullanici", IslemYapanKullanici),
                        new XElement("SistemKullanici", SistemKullaniciAdi),
                        new XElement("Aciklama", Aciklama)
                    )
                );
                xdoc.Save("Olay Görüntüleyici.xml");
            }
        }

        /// <summary>
        /// Same read-or-recreate pattern as the event log, but the recreated file has no comment
        /// node.
        /// </summary>
        public DataSet HataKayitlariOkuma()
        {
            DataSet dataSet = new DataSet();
            try
            {
                var xmldoc = new System.Xml.XmlDocument();
                using (var reader = System.Xml.XmlReader.Create("Hata Kayıtları.xml"))
                {
                    dataSet.ReadXml(reader);
                }
            }
            catch (Exception ex)
            {
                System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(@"Hata Kayıtları.xml", System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("HataKayitlari");
                writer.WriteEndDocument();
                writer.Close();
            }
            return dataSet;
        }

        /// <summary>
        /// The child elements are written in a different order from the parameters: Ortam and the
        /// two user fields come before HataAciklama and SistemAciklama.
        /// </summary>
        public void HataKayitlariKaydet(string YapilanIslem, string IslemZamani, string HataAciklama,
            string SistemAciklama, string Ortam, string IslemYapanKullanici, string SistemKullaniciAdi, string Aciklama)
        {
            try
            {
                XDocument xdoc = XDocument.Load("Hata Kayıtları.xml");
                xdoc.Element("HataKayitlari").Add(
                    new XElement("Hata",
                        new XElement("YapilanIslem", YapilanIslem),
                        new XElement("IslemZamani", IslemZamani),
                        new XElement("Ortam", Ortam),
                        new XElement("IslemYapanKullanici", IslemYapanKullanici),
                        new XElement("SistemKullanici", SistemKullaniciAdi),
                        new XElement("HataAciklama", HataAciklama),
                        new XElement("SistemAciklama", SistemAciklama),
                        new XElement("Aciklama", Aciklama)
                    )
                );
                xdoc.Save("Hata Kayıtları.xml");
            }
            catch (Exception ex)
            {
                // As in the event log, this replaces the file with an empty HataKayitlari root
                // before adding the single error record.
                System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(@"Hata Kayıtları.xml", System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("HataKayitlari");
                writer.WriteEndDocument();
                writer.Close();

                XDocument xdoc = XDocument.Load("Hata Kayıtları.xml");
                xdoc.Element("HataKayitlari").Add(
                    new XElement("Hata",
                        new XElement("YapilanIslem", YapilanIslem),
                        new XElement("IslemZamani", IslemZamani),
                        new XElement("Ortam", Ortam),
                        new XElement("IslemYapanKullanici", IslemYapanKullanici),
                        new XElement("SistemKullanici", SistemKullaniciAdi),
                        new XElement("HataAciklama", HataAciklama),
                        new XElement("SistemAciklama", SistemAciklama),
                        new XElement("Aciklama", Aciklama)
                    )
                );
                xdoc.Save("Hata Kayıtları.xml");
            }
        }

        /// <summary>
        /// Returns "ID|CDATE" for the first invoice found. For example, an invoice with ID "A1"
        /// yields "A1|" followed by its header CDATE text. It returns an empty string when nothing
        /// matches or any exception occurs.
        /// </summary>
        public string FaturaKontrol(string ETTN = null)
        {
            string result = "";
            FormParameters p = new FormParameters();


            try
            {
                // Puts a fresh ten-slot array into the shared FormValues.invoiceElements before
                // the lookup.
                FormValues.invoiceElements = new string[10];

                GetInvoiceRequest siRequest = new GetInvoiceRequest();
                // Fields whose matching Specified flag is false are left out by XmlSerializer. So
                // the date ranges, the limit, READ_INCLUDED and ISARCHIVED are not sent despite
                // their values. The search is narrowed to outgoing invoices with the given UUID.
                GetInvoiceRequestINVOICE_SEARCH_KEY searchKey = new GetInvoiceRequestINVOICE_SEARCH_KEY
                {
                    CR_START_DATESpecified = false,
                    CR_END_DATESpecified = false,
                    START_DATESpecified = false,
                    END_DATESpecified = false,
                    DIRECTION = "OUT",
                    CONNECTORSTATUSDESCRIPTION = "",
                    LIMITSpecified = false,
                    READ_INCLUDED = true,
                    READ_INCLUDEDSpecified = false,
                    UUID = ETTN,
                    ISARCHIVED = true,
                    ISARCHIVEDSpecified = false

                };

                // Only headers are requested; the result string reads only the ID and
                // HEADER.CDATE.
                siRequest.HEADER_ONLY = "Y";
                siRequest.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
                siRequest.INVOICE_SEARCH_KEY = searchKey;
                siRequest.REQUEST_HEADER = _requestHeader;

                Func<GetInvoiceRequest, INVOICE[]> measuredAction = _service.GetInvoice;
                // The call goes through Measure, so it runs without the UI SynchronizationContext.
                // Its timing and name are kept in p.
                object[] array = Measure(measuredAction, siRequest);
                INVOICE[] siResponse = (INVOICE[])array[0];
                p.ActionElapsedMs = (long)array[1];
                p.ActionName = (string)array[2];

                
                // A null response makes Count() throw, which falls into the general Exception
                // handler. When several invoices match, only the first is used.
                if (siResponse.Count() > 0)
                {
                    result = siResponse[0].ID + "|" + siResponse[0].HEADER.CDATE.ToString();
                }
                

            }
            catch (FaultException<REQUEST_ERRORType> ex2)
            {
                // This handler must come before the plain FaultException one because the generic
                // fault derives from it. The typed error detail is serialized to XML text for
                // FormValues.ifHaveErrorDetail.
                string innerException = xmlSerializeObject<REQUEST_ERRORType>(ex2.Detail);

                FormValues.getInvoiceEnter = "Fatura Kontrol Edilemedi !!!";
                FormValues.ifHaveError = ex2;
                FormValues.ifHaveErrorDetail = innerException;
            }
            catch (FaultException fe)
            {
                FormValues.getInvoiceEnter = "Fatura Kontrol Edilemedi !!!";
                FormValues.ifHaveError = fe;
            }
            catch (Exception ex)
            {
                FormValues.getInvoiceEnter = "Fatura Kontrol Edilemedi !!!";
                FormValues.ifHaveError = ex;
            }
            finally
            {

            }
            // Failures leave result empty, so callers read FormValues.getInvoiceEnter and
            // ifHaveError to tell an error from a missing invoice.
            return result;
        }
    }
}
