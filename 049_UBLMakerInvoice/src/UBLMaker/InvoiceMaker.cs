/*
 * Turns a JSON invoice into a UBL-TR InvoiceType in two stages. FromJson reads the receiver,
 * sender, header fields, notes, totals and lines into private state, then adds one aggregated tax
 * over all lines. MakeInvoice maps that state onto an InvoiceType through computed properties,
 * several of which create a new value on every read. The one state shared by both stages is the
 * lazily built DocumentReferences list. FromJson appends to it, and MakeInvoice copies it.
 * FromJson must run first, because all state is private and MakeInvoice reads Customer and Seller
 * without null checks.
 */
using hm.common.Ubltr.Invoice21;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UBLMaker;
using UBLMaker.Invoice;

namespace UBLMaker
{
    public class InvoiceMaker
    {
        /// <summary>
        /// Filled by FromJson in the order of the JSON invoiceLines array. Its count also becomes
        /// LineCountNumeric.
        /// </summary>
        List<Invoice.InvLine> InvoiceLines { get; set; } = new List<Invoice.InvLine>();
        /// <summary>
        /// FromJson adds exactly one aggregated entry, so the built invoice gets one TaxTotal.
        /// </summary>
        List<Invoice.Tax> Taxes { get; set; } = new List<Invoice.Tax>();
        List<string> Notes { get; set; } = new List<string>();
        bool IsCopy { get; set; } = false;
        Party Customer { get; set; }
        Party Seller { get; set; }
        MonetaryTotal Monetary { get; set; }
        string Currency { get; set; }
        string IDPrefix { get; set; }
        string SeriNo { get; set; }
        /// <summary>
        /// FromJson always overwrites this default, with "" when invoiceScenario is missing.
        /// </summary>
        string ProfileType { get; set; } = "TEMELFATURA";
        string Type { get; set; }
        DateTime Date { get; set; }
        /// <summary>
        /// FromJson sets this to the same value as Date, so IssueDate and IssueTime carry one
        /// parsed timestamp.
        /// </summary>
        DateTime Time { get; set; }
        /// <summary>
        /// Passed to ReceiptDesign the first time DocumentReferences is read, so it must be set
        /// before that read.
        /// </summary>
        string DesignEmby { get; set; }
        /// <summary>
        /// Set only when the JSON does not ask for a despatch note; otherwise it stays null.
        /// </summary>
        DocumentReference DespatchRef { get; set; }

        /// <summary>
        /// Concatenates prefix, the current clock year and the serial on every read; the invoice
        /// Date is not used. For example, prefix "AB" and serial "000000001" give "AB", then the
        /// four-digit current year, then "000000001".
        /// </summary>
        IDType InvID
        {
            get => new IDType
            {
                Value = IDPrefix + DateTime.Now.Year.ToString() + SeriNo
            };
        }

        /// <summary>
        /// Each read creates a new GUID, so two MakeInvoice calls on one instance yield different
        /// UUIDs.
        /// </summary>
        UUIDType InvUUID
        {
            get => new UUIDType
            {
                Value = Guid.NewGuid().ToString()
            };
        }

        /// <summary>
        /// Left null when Type is empty or whitespace; FromJson stores "" for a missing
        /// invoiceType.
        /// </summary>
        InvoiceTypeCodeType InvType
        {
            get => string.IsNullOrWhiteSpace(Type) ? null : new InvoiceTypeCodeType
            {
                Value = Type
            };
        }

        IssueDateType InvDate
        {
            get
            {
                return new IssueDateType { Value = Date };
            }
        }



        IssueTimeType InvTime
        {
            get
            { return new IssueTimeType { Value = Time }; }
        }


        ProfileIDType ProfileID
        {
            // A missing invoiceScenario becomes "" in FromJson, so this returns null in that case.
            get => string.IsNullOrWhiteSpace(ProfileType) ? null : new ProfileIDType
            {
                Value = ProfileType
            };
        }

        MonetaryTotalType MonateryTotal
        {
            // Passes through the totals object built in FromJson; those figures are taken from the
            // JSON, not recomputed from the lines.
            get => Monetary != null ? Monetary.LegalMonetaryTotal : null;
        }

        CopyIndicatorType CopyIndicator
        {
            get => new CopyIndicatorType
            {
                Value = IsCopy
            };
        }

        /// <summary>
        /// Fixed customization identifier; it does not depend on any input.
        /// </summary>
        CustomizationIDType CustomizationIDType
        {
            get => new CustomizationIDType
            {
                Value = "TR1.2.1"
            };
        }

        UBLVersionIDType UBLVersionIDType
        {
            get => new UBLVersionIDType
            {
                Value = "2.1"
            };
        }

        /// <summary>
        /// Whether this is null depends on ProfileType, not Currency. With a non-blank scenario,
        /// the currency code is created even when Currency is "".
        /// </summary>
        DocumentCurrencyCodeType DocCurrenct
        {
            get => string.IsNullOrWhiteSpace(ProfileType) ? null : new DocumentCurrencyCodeType
            {
                Value = Currency
            };
        }

        /// <summary>
        /// Backing field for the lazy list below; it stays null until the first read.
        /// </summary>
        List<DocumentReferenceType> documentReferences;

        List<DocumentReferenceType> DocumentReferences
        {
            // The first read creates the list with the ReceiptDesign reference as its only item.
            // FromJson then appends to that same instance, so the design reference always comes
            // first.
            get => documentReferences ?? (documentReferences = new List<DocumentReferenceType> {
                (new ReceiptDesign(DesignEmby)).DocumentReference
            });
        }
        /// <summary>
        /// Reads each computed property once and copies the lists into arrays, so later changes to
        /// the lists do not affect a returned invoice.
        /// </summary>
        public InvoiceType MakeInvoice()
        {

            var w = new InvoiceType();
            // Throws NullReferenceException if the JSON had no receiver, because Customer is then
            // null; the same applies to Seller on the next statement.
            w.AccountingCustomerParty = new CustomerPartyType { Party = Customer.Partyy };
            w.AccountingSupplierParty = new SupplierPartyType
            {
                Party = Seller.Partyy
            };
            w.AdditionalDocumentReference = DocumentReferences.ToArray();
            // Left null when a despatch note was requested, because FromJson only sets DespatchRef
            // in the other case.
            w.DespatchDocumentReference = DespatchRef != null ? new[] { DespatchRef.DocumentRefType } : null;

            w.CopyIndicator = CopyIndicator;
            w.CustomizationID = CustomizationIDType;
            w.DocumentCurrencyCode = DocCurrenct;
            w.ID = InvID;
            w.InvoiceTypeCode = InvType;
            w.IssueDate = InvDate;
            w.IssueTime = InvTime;
            w.LegalMonetaryTotal = MonateryTotal;
            List<NoteType> nts = new List<NoteType>();
            // Notes keep their JSON order. With no notes, Note is an empty array, not null.
            Notes.ForEach(x => nts.Add(new NoteType { Value = x }));
            w.Note = nts.ToArray();
            w.ProfileID = ProfileID;
            w.UBLVersionID = UBLVersionIDType;
            w.UUID = InvUUID;
            w.InvoiceLine = InvoiceLines.Select(x => x.InvoiceLineType).ToArray();
            // The line count always equals the number of InvoiceLine entries set just above.
            w.LineCountNumeric = new LineCountNumericType { Value = InvoiceLines.Count };
            // Produces one TaxTotal per entry in Taxes, which after FromJson means one.
            w.TaxTotal = Taxes.Select(x => x.TaxTotal).ToArray();
            return w;
        }

        /// <summary>
        /// Reads the JSON into a new instance; missing string fields become "". The calls throw
        /// when invoiceDate is missing or not in the expected format, or when Notes, invoiceLines
        /// or any line's taxes array is missing. Numeric line and tax fields are parsed with
        /// Convert.ToDecimal, which throws on "".
        /// </summary>
        public static InvoiceMaker FromJson(JObject JsonInvoice, string emDesign)
        {
            var w = new InvoiceMaker();
            // Set before anything reads DocumentReferences, so the design reference is built from
            // this value.
            w.DesignEmby = emDesign; //desing path
            // When the key is absent the cast yields null and the whole receiver block is skipped,
            // leaving Customer null.
            var jrecieve = (JObject)JsonInvoice.GetValue("receiver");
            if (jrecieve != null)
            {
                #region r
                var sTaxNumber = jrecieve.GetValue("taxNumber")?.ToString() ?? "";
                var sName = jrecieve.GetValue("name")?.ToString() ?? "";
                var sTaxOffice = jrecieve.GetValue("taxOffice")?.ToString() ?? "";

                var sCountry = jrecieve.GetValue("country")?.ToString() ?? "";
                var sCity = jrecieve.GetValue("city")?.ToString() ?? "";
                var sSubCity = jrecieve.GetValue("subCity")?.ToString() ?? "";

                var sEmail = jrecieve.GetValue("email")?.ToString() ?? "";
                var sPhoneNumber = jrecieve.GetValue("phoneNumber")?.ToString() ?? "";
                var sfax = jrecieve.GetValue("fax")?.ToString() ?? "";
                var sweb = jrecieve.GetValue("webSite")?.ToString() ?? "";

                var sFirstName = jrecieve.GetValue("firstName")?.ToString() ?? "";
                var sMid = jrecieve.GetValue("middleName")?.ToString() ?? "";
                var sLast = jrecieve.GetValue("familyName")?.ToString() ?? "";

                var sPostalzone = jrecieve.GetValue("postalzone")?.ToString() ?? "";
                var sIndoorNumber = jrecieve.GetValue("indoornumber")?.ToString() ?? "";
                var sStreetName = jrecieve.GetValue("street")?.ToString() ?? "";
                var sOutdoornumber = jrecieve.GetValue("outdoornumber")?.ToString() ?? "";
                var sDistrict = jrecieve.GetValue("district")?.ToString() ?? "";

                // The tax number's length selects the constructor. Exactly 10 characters builds
                // the party from name. Any other length, for example 11 characters or "", builds
                // it from first and family name and then sets the middle name.
                if (sTaxNumber.Length == 10)
                {
                    w.Customer = new Party(sTaxNumber, sName, sCountry, sCity, sSubCity, sTaxOffice);

                }
                else
                {
                    {
                        w.Customer = new Party(sTaxNumber, sFirstName, sLast, sCountry, sCity, sSubCity, sTaxOffice);
                        w.Customer.pers.MiddleName = sMid;
                    }
                }
                // Contact and address fields are applied after either branch, so both kinds of
                // party receive them.
                w.Customer.Email = sEmail;
                w.Customer.Phone = sPhoneNumber;
                w.Customer.Fax = sfax;
                w.Customer.Website = sweb;
                w.Customer.Adress.PostalZone = sPostalzone;
                w.Customer.Adress.InDoorNumber = sIndoorNumber;
                w.Customer.Adress.StreetName = sStreetName;
                w.Customer.Adress.OutDoorNumber = sOutdoornumber;
                w.Customer.Adress.District = sDistrict;
                #endregion
            }

            // Same reading as the receiver block, but it fills Seller; without a sender, Seller
            // stays null.
            var jsender = (JObject)JsonInvoice.GetValue("sender");
            if (jsender != null)
            {
                #region s
                var sTaxNumber = jsender.GetValue("taxNumber")?.ToString() ?? "";
                var sName = jsender.GetValue("name")?.ToString() ?? "";
                var sTaxOffice = jsender.GetValue("taxOffice")?.ToString() ?? "";

                var sCountry = jsender.GetValue("country")?.ToString() ?? "";
                var sCity = jsender.GetValue("city")?.ToString() ?? "";
                var sSubCity = jsender.GetValue("subCity")?.ToString() ?? "";

                var sEmail = jsender.GetValue("email")?.ToString() ?? "";
                var sPhoneNumber = jsender.GetValue("phoneNumber")?.ToString() ?? "";
                var sfax = jsender.GetValue("fax")?.ToString() ?? "";
                var sweb = jsender.GetValue("webSite")?.ToString() ?? "";

                var sFirstName = jsender.GetValue("firstName")?.ToString() ?? "";
                var sMid = jsender.GetValue("middleName")?.ToString() ?? "";
                var sLast = jsender.GetValue("familyName")?.ToString() ?? "";

                var sPostalzone = jsender.GetValue("postalzone")?.ToString() ?? "";
                var sIndoorNumber = jsender.GetValue("indoornumber")?.ToString() ?? "";
                var sStreetName = jsender.GetValue("street")?.ToString() ?? "";
                var sOutdoornumber = jsender.GetValue("outdoornumber")?.ToString() ?? "";
                var sDistrict = jsender.GetValue("district")?.ToString() ?? "";

                // Same length rule as the receiver: exactly 10 characters uses name, any other
                // length uses the person names.
                if (sTaxNumber.Length == 10)
                {
                    w.Seller = new Party(sTaxNumber, sName, sCountry, sCity, sSubCity, sTaxOffice);

                }
                else
                {
                    {
                        w.Seller = new Party(sTaxNumber, sFirstName, sLast, sCountry, sCity, sSubCity, sTaxOffice);
                        w.Seller.pers.MiddleName = sMid;
                    }
                }
                w.Seller.Email = sEmail;
                w.Seller.Phone = sPhoneNumber;
                w.Seller.Fax = sfax;
                w.Seller.Website = sweb;
                w.Seller.Adress.PostalZone = sPostalzone;
                w.Seller.Adress.InDoorNumber = sIndoorNumber;
                w.Seller.Adress.StreetName = sStreetName;
                w.Seller.Adress.OutDoorNumber = sOutdoornumber;
                w.Seller.Adress.District = sDistrict;
                #endregion
            }
            // A missing invoiceScenario gives "", which makes ProfileID and the currency code null
            // in MakeInvoice.
            w.ProfileType = (JsonInvoice.GetValue("invoiceScenario")?.ToString()) ?? "";
            w.Type = (JsonInvoice.GetValue("invoiceType")?.ToString() ?? "");
            var sentto = (JsonInvoice.GetValue("sentType")?.ToString()) ?? "";
            var sentearto = (JsonInvoice.GetValue("earsivSentType")?.ToString()) ?? "";
            // The text must match "yyyy-MM-dd HH:mm:ss" exactly, for example a date followed by
            // "14:30:00". A missing value becomes "", and ParseExact then throws FormatException.
            w.Date = DateTime.ParseExact((JsonInvoice.GetValue("invoiceDate")?.ToString() ?? ""), "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr"));
            // Time comes from the same invoiceDate value.
            w.Time = w.Date;
            // Only the exact text "E_ARCHIEVE" adds the reference; earsivSentType becomes its
            // DocType.
            if (sentto == "E_ARCHIEVE")
            {
                var de = new DocumentReference { ID = Guid.NewGuid().ToString(), IssueDate = w.Date, DocTypeCode = "EARSIV_TYPE", DocType = sentearto };
                // This is the first read of DocumentReferences, so it creates the list with the
                // design reference before appending this one.
                w.DocumentReferences.Add(de.DocumentRefType);
            }

            // A missing addDespatchNote key converts to false and leads to the else branch.
            var addDespatchNote = System.Convert.ToBoolean(JsonInvoice.GetValue("addDespatchNote"));
            if (addDespatchNote)
            {
                // DocType receives the boolean's text, which is always "True" inside this branch.
                var de = new DocumentReference { ID = Guid.NewGuid().ToString(), IssueDate = w.Date, DocTypeCode = "ADD_DESPATCH_NOTE", DocType = addDespatchNote.ToString() ?? "" };
                w.DocumentReferences.Add(de.DocumentRefType);
            }
            else
            {
                // This branch requires DespatchDate in the same exact format; if it is missing,
                // ParseExact throws even when the caller never meant to send despatch data.
                w.DespatchRef = new DocumentReference { ID = (JsonInvoice.GetValue("DespatchID")?.ToString() ?? ""), IssueDate = DateTime.ParseExact((JsonInvoice.GetValue("DespatchDate")?.ToString() ?? ""), "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr")) };
            }

            // Prefix and serial are stored separately and joined with the current year when InvID
            // is read.
            w.IDPrefix = (JsonInvoice.GetValue("Prefix")?.ToString()) ?? "";
            w.SeriNo = (JsonInvoice.GetValue("SerialNo")?.ToString()) ?? "";
            w.Currency = (JsonInvoice.GetValue("currencyUnit")?.ToString()) ?? "";

            JArray notess = (JArray)JsonInvoice.GetValue("Notes");
            // A missing Notes key leaves notess null, and this loop then throws. Null entries are
            // stored as "".
            foreach (var c in notess)
            {
                w.Notes.Add(c?.ToString() ?? "");
            }

            // The four totals are copied as given; nothing checks them against line or tax sums.
            w.Monetary = new MonetaryTotal()
            {
                LineEx = JsonInvoice.Value<decimal>("lineExtensionAmount"),
                TaxEx = JsonInvoice.Value<decimal>("taxExclusiveAmount"),
                TaxIn = JsonInvoice.Value<decimal>("taxInclusiveAmount"),
                Payable = JsonInvoice.Value<decimal>("payableAmount"),
            };

            var isCopy = JsonInvoice.GetValue("isCopy")?.ToString() ?? "";
            // IsCopy keeps its default false unless isCopy has non-blank text; only then is the
            // value read as a bool.
            if (!string.IsNullOrWhiteSpace(isCopy))
            {
                w.IsCopy = JsonInvoice.Value<bool>("isCopy");
            }

            var jlines = JsonInvoice.Value<JArray>("invoiceLines");
            // Each array element is cast to JObject, and every line is processed in order.
            foreach (JObject jline in jlines)
            {
                var lDesc = jline.GetValue("description")?.ToString() ?? "";
                var lname = jline.GetValue("name")?.ToString() ?? "";
                var lQua = jline.GetValue("quantity")?.ToString() ?? "";
                var lUnit = jline.GetValue("unitOfMeasure")?.ToString() ?? "";
                var lOrd = jline.GetValue("order")?.ToString() ?? "";
                var lPrice = jline.GetValue("price")?.ToString() ?? "";
                var lLine = jline.GetValue("lineExtensionAmount")?.ToString() ?? "";
                var lTax = jline.GetValue("taxAmount")?.ToString() ?? "";

                // The order value becomes the line ID as text. Quantity, price and line amount go
                // through Convert.ToDecimal(string), which uses the current culture and throws on
                // "".
                var invLine = new Invoice.InvLine { ID = lOrd, ItemName = lname, ItemDesc = lDesc, LineEx = System.Convert.ToDecimal(lLine), Price = System.Convert.ToDecimal(lPrice), Quantity = System.Convert.ToDecimal(lQua), Unit = lUnit };
                // Holds the line's overall tax amount; the individual taxes are attached below as
                // SubTax.
                var lineTax = new Invoice.Tax { TaxAmount = System.Convert.ToDecimal(lTax) };
                var subTaxes = new List<Invoice.TaxSub>();

                
                // Every line must have a taxes array; otherwise jtaxes is null and the loop
                // throws.
                var jtaxes = jline.Value<JArray>("taxes");
                foreach (JObject jtax in jtaxes)
                {
                    var tC = jtax.GetValue("taxCode")?.ToString() ?? "";
                    var tP = jtax.GetValue("taxPercentage")?.ToString() ?? "";
                    var tG = jtax.GetValue("taxableAmount")?.ToString() ?? "";
                    var tAmo = jtax.GetValue("taxAmount")?.ToString() ?? "";
                    var tCalc = jtax.GetValue("calculationSequence")?.ToString() ?? "";
                    var tEx = jtax.GetValue("taxExemptionCode")?.ToString() ?? "";
                    var tExNo = jtax.GetValue("taxExemptionNote")?.ToString() ?? "";

                    subTaxes.Add(new TaxSub
                    {
                        CalcSeq = !string.IsNullOrEmpty(tCalc) ? (decimal?)System.Convert.ToDecimal(tCalc) : null,
                        TaxExemp = tExNo,
                        TaxExempCode = tEx,
                        TaxAmount = System.Convert.ToDecimal(tAmo),
                        Matrah = System.Convert.ToDecimal(tG),
                        Perc = System.Convert.ToDecimal(tP),
                        taxScheme = new TaxScheme { TypeCode = tC }
                    });
                }
                lineTax.SubTax = subTaxes;
                // Tax entries are attached per line and later reused for the invoice-level total.
                invLine.Taxo = lineTax;
                w.InvoiceLines.Add(invLine);
            }


            // Collects each line's Tax in line order as input for the single invoice-level tax.
            var lineTaxes = w.InvoiceLines.Select(x => x.Taxo).ToList();
            List<TaxSub> allSubTaxes = new List<TaxSub>();
            // Concatenates sub taxes without grouping by code. If two lines each carry one tax
            // with the same code, the total lists two separate sub taxes.
            lineTaxes.Select(x => x.SubTax).ToList().ForEach(x => allSubTaxes.AddRange(x));

            // The amount is the sum of the line tax amounts, for example 18 + 2 = 20 for two
            // lines; no sub-tax amounts are re-added.
            w.Taxes.Add(new Tax { TaxAmount = lineTaxes.Sum(x => x.TaxAmount), SubTax = allSubTaxes });

            return w;
        }

    }
}
