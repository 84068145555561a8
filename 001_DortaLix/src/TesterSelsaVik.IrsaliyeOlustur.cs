/*
 * Builds a run of sample UBL 2.1 despatch advice documents, sends each one, and returns the whole
 * batch to the caller. For each serial number in the requested range, the loop fills a
 * DespatchAdviceType from fixed literal values and attaches the bytes of default.xslt. It then
 * builds up the Shipment subtree step by step with carrier, vehicle, drivers, trailers, goods
 * value and delivery address, and adds one despatch line. Each finished document is added to the
 * returned list, serialized and passed to SendDespatchMultiple with mailbox and tax-number values
 * read from FaturaBilgisi, so documents are sent one at a time inside the loop. Only the ID, the
 * UUIDs, the dates and the names and reference built from despatchId change from one document to
 * the next.
 */
using hm.common.Ubltr.DespatchAdvice21;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DortaLix
{
    public partial class TesterSelsaVik
    {
        /// <summary>
        /// Builds despatch advice documents with fixed sample content, sends each one as soon as it
        /// is built, and returns all of them: count documents, numbered startdespatchserial through
        /// startdespatchserial + count - 1.
        /// </summary>
        public List<DespatchAdviceType> CreateDespatchAdviceTypeTestObject(string serial, int startdespatchserial, int count)
        {
            // Holds the documents in build order and is the method's result; it stays empty when
            // count is zero or negative, because the loop below then never runs.
            List<DespatchAdviceType> despatchs = new List<DespatchAdviceType>();

            // j runs from startdespatchserial up to but not including startdespatchserial + count,
            // so start 5 with count 3 gives serials 5, 6 and 7.
            for (int j = startdespatchserial; j < startdespatchserial + count; j++)
            {
                // The ID is serial, then the current four-digit year, then j left-padded with
                // zeros to nine digits; serial "ABC" with j = 42 gives "ABC", the year, then
                // "000000042". PadLeft never shortens, so a j with more than nine digits is
                // written in full and the ID grows longer.
                string despatchId = string.Format("{0}{1}{2}", serial, DateTime.Now.Year, j.ToString().PadLeft(9, '0'));

                // The initializer sets each header part either to a fixed value or to a value
                // derived from despatchId, a new GUID or the current time; the Shipment part and
                // the lines are attached after it.
                DespatchAdviceType d = new DespatchAdviceType
                {
                    UBLExtensions = new UBLExtensionType[]
                            {
                        new UBLExtensionType
                        {
                        // The extension array holds one entry whose ExtensionContent object is
                        // created with no members set.
                        ExtensionContent = new ExtensionContentType()


                        }
                            },
                    UBLVersionID = new UBLVersionIDType() { Value = "2.1" },
                    CustomizationID = new CustomizationIDType() { Value = "TR1.2" },
                    CopyIndicator = new CopyIndicatorType() { Value = false },
                    ProfileID = new ProfileIDType() { Value = "TEMELIRSALIYE" },
                    ID = new IDType() { Value = despatchId },
                    UUID = new UUIDType { Value = Guid.NewGuid().ToString() },
                    IssueDate = new IssueDateType { Value = DateTime.Now },
                    DespatchAdviceTypeCode = new DespatchAdviceTypeCodeType { Value = "SEVK" },
                    Note = new List<NoteType>
                    {
                        new NoteType {Value = "Ticaret Sicil No.:000000, İşletme Merkezi: ISTANBUL" }
                    }.ToArray(),
                    Signature = new SignatureType1[]
                    {
                        new SignatureType1
                        {
                            // The signature ID, the signatory party ID and the supplier and
                            // customer VKN entries all carry the same ten-digit number. The
                            // signature reference below is built as "#Signature_" + despatchId, so
                            // changing the ID format also changes that reference.
                            ID = new IDType{schemeID= "VKN_TCKN",Value = "1234567890", },
                            SignatoryParty = new PartyType
                            {
                                PartyIdentification= new PartyIdentificationType[]
                                {
                                    new PartyIdentificationType
                                    {
                                        ID = new IDType{schemeID= "VKN",Value ="1234567890" }
                                    }
                                },
                                PartyName  = new PartyNameType
                                {
                                    Name = new NameType1
                                    {
                                        Value = null
                                    }
                                },
                                PartyTaxScheme= new PartyTaxSchemeType
                                {
                                    TaxScheme = new TaxSchemeType
                                    {
                                        Name = new NameType1
                                        {
                                            Value = null,
                                        }
                                    },
                                },
                                PostalAddress = new AddressType
                                {
                                    StreetName = new StreetNameType{ Value = "Örnek Sokak No:1/1 Merkez"},
                                    CitySubdivisionName= new CitySubdivisionNameType{ Value = "Şişli"},
                                    CityName = new CityNameType{Value="İstanbul"},
                                    Country = new CountryType
                                    {
                                        IdentificationCode = new IdentificationCodeType{ Value ="TR"},
                                         Name = new NameType1{ Value = "Türkiye"},
                                    }
                                }
                            },
                            DigitalSignatureAttachment = new AttachmentType
                            {
                                ExternalReference = new ExternalReferenceType
                                {
                                    URI = new URIType{ Value = "#Signature_" + despatchId}
                                }

                            }
                        }
                    },

                    AdditionalDocumentReference = new DocumentReferenceType[]
                    {
                        new DocumentReferenceType
                        {
                            // The additional document reference gets its own new GUID, separate
                            // from the document UUID. Its attachment bytes come from
                            // File.ReadAllBytes("default.xslt"), which is resolved against the
                            // process's current directory and read again for every document. If
                            // the file cannot be read, the exception leaves the method before
                            // anything from that iteration is added or sent, and the list built so
                            // far is not returned.
                            ID = new IDType{ Value = Guid.NewGuid().ToString()},
                            IssueDate = new IssueDateType{ Value = DateTime.Now},
                            Attachment = new AttachmentType
                            {
                                EmbeddedDocumentBinaryObject  = new EmbeddedDocumentBinaryObjectType
                                {
                                    filename = despatchId + ".xslt",
                                    characterSetCode = "UTF-8",
                                    encodingCode = "Base64",
                                    mimeCode = "application/xml",
                                    Value = File.ReadAllBytes("default.xslt")
                                }
                            }
                        }
                    },
                    DespatchSupplierParty = new SupplierPartyType
                    {
                        Party = new PartyType
                        {
                            PartyIdentification = new PartyIdentificationType[]
                            {
                                new PartyIdentificationType
                                {
                                    // Supplier identifications are listed in the order VKN,
                                    // MERSISNO, TICARETSICILNO; the delivery customer below
                                    // repeats the same three values along with the same name and
                                    // address.
                                    ID = new IDType{ schemeID="VKN", Value="1234567890"}
                                },
                                new PartyIdentificationType
                                {
                                    ID = new IDType{ schemeID="MERSISNO", Value="0000000000000000"}
                                },
                                new PartyIdentificationType
                                {
                                    ID = new IDType{ schemeID="TICARETSICILNO", Value="12345678"}
                                }
                            },
                            PartyName = new PartyNameType
                            {
                                Name = new NameType1 { Value = "Örnek Yazılım Ticaret Ltd. Şti." }
                            },
                            PostalAddress = new AddressType
                            {
                                StreetName = new StreetNameType { Value = "Örnek Sokak No:1/1 Merkez" },
                                CitySubdivisionName = new CitySubdivisionNameType { Value = "Şişli" },
                                CityName = new CityNameType { Value = "İstanbul" },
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
                            WebsiteURI = new WebsiteURIType { Value = "www.ornekyazilim.example" },
                            Contact = new ContactType { Telephone=new TelephoneType{ Value= "+90 111 222 3344"} }
                        }
                    },
                    DeliveryCustomerParty = new CustomerPartyType
                    {
                        Party = new PartyType
                        {
                            PartyIdentification = new PartyIdentificationType[]
                            {
                                new PartyIdentificationType
                                {
                                    // Uses the same identification triple, name, address, tax
                                    // office, website and phone as the supplier, so the sender and
                                    // receiver parties carry identical data.
                                    ID = new IDType{ schemeID="VKN", Value="1234567890"}
                                },
                                new PartyIdentificationType
                                {
                                    ID = new IDType{ schemeID="MERSISNO", Value="0000000000000000"}
                                },
                                new PartyIdentificationType
                                {
                                    ID = new IDType{ schemeID="TICARETSICILNO", Value="12345678"}
                                }
                            },
                            PartyName = new PartyNameType
                            {
                                Name = new NameType1 { Value = "Örnek Yazılım Ticaret Ltd. Şti." }
                            },
                            PostalAddress = new AddressType
                            {
                                StreetName = new StreetNameType { Value = "Örnek Sokak No:1/1 Merkez" },
                                CitySubdivisionName = new CitySubdivisionNameType { Value = "Şişli" },
                                CityName = new CityNameType { Value = "İstanbul" },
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
                            WebsiteURI = new WebsiteURIType { Value = "www.ornekyazilim.example" },
                            Contact = new ContactType { Telephone=new TelephoneType{ Value= "+90 111 222 3344"} }
                        }
                    },
                    OrderReference = new OrderReferenceType[]
                    {
                        new OrderReferenceType
                        {
                            // The order reference date is today's date at midnight minus ten days,
                            // because Date drops the time of day before AddDays(-10).
                            ID = new IDType{ Value = "sip-0001"},
                            IssueDate = new IssueDateType{ Value = DateTime.Now.Date.AddDays(-10)},
                        }
                    }

                };


                // The Shipment subtree is created lazily: each check builds a node only while it
                // is still null, so the assignments that follow can write into it without null
                // references. A Shipment created here gets an empty-string ID.
                if (d.Shipment == null) d.Shipment = new ShipmentType { ID = new IDType { Value = "" } };
                if (d.Shipment.Delivery == null) d.Shipment.Delivery = new DeliveryType();
                if (d.Shipment.Delivery.Despatch == null) d.Shipment.Delivery.Despatch = new DespatchType();



                // A single DateTime five days ahead feeds both ActualDespatchDate and
                // ActualDespatchTime, so the two values always describe the same instant.
                DateTime dispatchDate = DateTime.Now.AddDays(5);
                d.Shipment.Delivery.Despatch.ActualDespatchDate = new ActualDespatchDateType { Value = dispatchDate };
                d.Shipment.Delivery.Despatch.ActualDespatchTime = new ActualDespatchTimeType { Value = dispatchDate };


                // The guards are repeated before each block so that every block creates any node
                // it needs that is still missing, whatever ran before it.
                if (d.Shipment == null) d.Shipment = new ShipmentType { ID = new IDType { Value = "" } };
                if (d.Shipment.Delivery == null) d.Shipment.Delivery = new DeliveryType();
                if (d.Shipment.Delivery.CarrierParty == null) d.Shipment.Delivery.CarrierParty = new PartyType();

                // The carrier address fields are set to empty strings rather than left null, so
                // the elements exist but carry no text.
                d.Shipment.Delivery.CarrierParty.PostalAddress = new AddressType
                {
                    CitySubdivisionName = new CitySubdivisionNameType { Value = "" },
                    CityName = new CityNameType { Value = "" },
                    Country = new CountryType { Name = new NameType1 { Value = "" } }
                };

                // The carrier number is trimmed, and its length picks the scheme: ten characters
                // mean VKN and any other length means TCKN. "1231231231" has ten characters, so it
                // is tagged VKN.
                var tcknvkn = "1231231231";

                d.Shipment.Delivery.CarrierParty.PartyIdentification = new PartyIdentificationType[]
                {
                    new PartyIdentificationType
                    {
                        ID = new IDType{ Value = tcknvkn.Trim(), schemeID = tcknvkn.Trim().Length == 10 ? "VKN" : "TCKN" }
                    }
                };

                d.Shipment.Delivery.CarrierParty.PartyName = new PartyNameType
                {
                    Name = new NameType1 { Value = "Taşıyan Firma Ltd." }
                };

                // The vehicle plate goes on the first shipment stage's road transport and is set
                // only when no plate is already present there.
                if (d.Shipment == null) d.Shipment = new ShipmentType { ID = new IDType { Value = "" } };
                if (d.Shipment.ShipmentStage == null) d.Shipment.ShipmentStage = new ShipmentStageType[] { new ShipmentStageType() };
                if (d.Shipment.ShipmentStage[0].TransportMeans == null) d.Shipment.ShipmentStage[0].TransportMeans = new TransportMeansType();
                if (d.Shipment.ShipmentStage[0].TransportMeans.RoadTransport == null) d.Shipment.ShipmentStage[0].TransportMeans.RoadTransport = new RoadTransportType();
                if (d.Shipment.ShipmentStage[0].TransportMeans.RoadTransport.LicensePlateID == null) d.Shipment.ShipmentStage[0].TransportMeans.RoadTransport.LicensePlateID = new LicensePlateIDType { Value = "96 TTT 69", schemeID = "PLAKA" };




                // One goods item carries the total value of 7700 TRY, set only when that item has
                // no ValueAmount yet.
                if (d.Shipment == null) d.Shipment = new ShipmentType { ID = new IDType { Value = "" } };
                if (d.Shipment.GoodsItem == null) d.Shipment.GoodsItem = new GoodsItemType[] { new GoodsItemType() };
                if (d.Shipment.GoodsItem[0].ValueAmount == null) d.Shipment.GoodsItem[0].ValueAmount = new ValueAmountType { Value = 7700, currencyID = "TRY" };



                if (d.Shipment == null) d.Shipment = new ShipmentType { ID = new IDType { Value = "" } };
                if (d.Shipment.ShipmentStage == null) d.Shipment.ShipmentStage = new ShipmentStageType[] { new ShipmentStageType() };

                // Three driver records are built; perCount advances in step with i, so the two are
                // equal in every pass.
                List<PersonType> persons = new List<PersonType>();

                int perCount = 0;
                for (int i = 0; i < 3; i++, perCount++)
                {
                    // Names are numbered from one, so the first pass gives "şoför_adı_1" and
                    // "şoför_soyadı_1".
                    var name = string.Format("şoför_adı_{0}", perCount + 1);
                    var surname = string.Format("şoför_soyadı_{0}", perCount + 1);
                    // The national ID is eleven copies of the first digit of perCount, so passes
                    // 0, 1 and 2 give "00000000000", "11111111111" and "22222222222". At eleven
                    // characters, the schemeID rule in the initializer below yields TCKN: only a
                    // length of ten yields VKN, and a null ID yields no scheme.
                    var tcknvkn2 = new string(perCount.ToString().ToCharArray().First(), 11);

                    if (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(surname) && string.IsNullOrEmpty(tcknvkn2))
                        continue;

                    persons.Add(new PersonType
                    {
                        FirstName = new FirstNameType { Value = name },
                        FamilyName = new FamilyNameType { Value = surname },
                        NationalityID = new NationalityIDType
                        {
                            Value = tcknvkn2,
                            schemeID = tcknvkn2 == null ? null : tcknvkn2.Length == 10 ? "VKN" : "TCKN"
                        },
                        Title = new TitleType { Value = "Şoför" },
                    });
                }

                // The drivers replace any DriverPerson array already on the first shipment stage
                // rather than being appended to it.
                d.Shipment.ShipmentStage[0].DriverPerson = persons.ToArray();



                if (d.Shipment == null) d.Shipment = new ShipmentType { ID = new IDType { Value = "" } };
                // Trailer plates go on the first transport handling unit, which is created here
                // when the array is null.
                if (d.Shipment.TransportHandlingUnit == null) d.Shipment.TransportHandlingUnit = new TransportHandlingUnitType[] { new TransportHandlingUnitType() };

                List<TransportEquipmentType> equpments = new List<TransportEquipmentType>();

                for (int i = 0; i < 2; i++)
                {
                    // The plate text places i + 1 and i + 2 in mirrored order: i = 0 gives "12 AA
                    // 21" and i = 1 gives "23 AA 32", and both are tagged with schemeID
                    // DORSEPLAKA.
                    var name = string.Format("{0}{1} AA {1}{0}", (i + 1), (i + 2));

                    if (string.IsNullOrEmpty(name))
                        continue;

                    equpments.Add(new TransportEquipmentType { ID = new IDType { Value = name, schemeID = "DORSEPLAKA" } });
                }

                d.Shipment.TransportHandlingUnit[0].TransportEquipment = equpments.ToArray();

                // The delivery address is assigned unconditionally, so it replaces any address
                // already present; Shipment.Delivery exists at this point because the earlier
                // guards created it.
                d.Shipment.Delivery.DeliveryAddress = new AddressType
                {
                    BuildingName = new BuildingNameType { Value = "detauylı teslim adresi.." },
                    CitySubdivisionName = new CitySubdivisionNameType { Value = "ilçe.." },
                    CityName = new CityNameType { Value = "il adı.." },
                    Country = new CountryType { Name = new NameType1 { Value = "Türkiye" }, IdentificationCode = new IdentificationCodeType { Value = "TR" } }
                };


                // Only one line is built, because the loop runs just for i = 0.
                var deliveryLines = new List<DespatchLineType>();

                for (int i = 0; i < 1; i++)
                {
                    DespatchLineType l = null;

                    // Quantities and amounts scale with i. For i = 0, the delivered quantity is 0
                    // NIU and the invoice line's extension amount is 0 * 100 * 50 = 0 TRY, while
                    // the unit price stays at 50 TRY. The line ID is i + 1, giving "1", and the
                    // item name is "urun_1".
                    var deliveryline = new DespatchLineType
                    {
                        ID = new IDType { Value = (i + 1).ToString() },
                        DeliveredQuantity = new DeliveredQuantityType { Value = i * 100, unitCode = "NIU" },
                        OrderLineReference = new OrderLineReferenceType
                        {
                            LineID = new LineIDType { Value = "1" }
                        },
                        Item = new ItemType
                        {
                            Name = new NameType1 { Value = string.Format("urun_{0}", (i + 1)) }
                        },
                        Shipment = new ShipmentType[]
                        {
                            new ShipmentType
                            {
                                // The nested shipment ID, the invoice line ID and the item name
                                // are empty strings, so those elements are present but carry no
                                // text.
                                ID = new IDType{ Value = "" },
                                GoodsItem = new GoodsItemType[]
                                {
                                    new GoodsItemType
                                    {
                                        InvoiceLine= new InvoiceLineType[]
                                        {
                                            new InvoiceLineType
                                            {
                                                ID = new IDType{ Value ="" },
                                                InvoicedQuantity = new InvoicedQuantityType{ Value = 0 },
                                                LineExtensionAmount = new LineExtensionAmountType{ Value = (i * 100 * 50) , currencyID = "TRY"  },
                                                Item = new ItemType{ Name = new NameType1{ Value = "" } },
                                                Price = new PriceType
                                                {
                                                    PriceAmount = new PriceAmountType{ Value = 50, currencyID = "TRY" }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }


                    };

                    // l is only another reference to deliveryline before the line is added.
                    l = deliveryline;

                    deliveryLines.Add(l);
                }

                d.DespatchLine = deliveryLines.ToArray();


                // LineCountNumeric is taken from the list just built, so it always matches the
                // number of DespatchLine entries, which is 1 here.
                d.LineCountNumeric = new LineCountNumericType { Value = deliveryLines.Count() };



                // The document is added before it is serialized and sent, so the list entry and
                // the sent payload come from the same object.
                despatchs.Add(d);

                // Serialization runs on the completed object; any change made to d after this line
                // would not reach the sent payload.
                var x = d.Serialize();

                // Each document is sent right after it is built, using recipient and sender
                // mailboxes and tax numbers read from FaturaBilgisi. An exception here stops the
                // loop, so later serials are neither built nor sent and the list is not returned.
                SendDespatchMultiple(x, "", 1, true, null, FaturaBilgisi.AliciPostaKutusu, FaturaBilgisi.GondericiPostaKutusu, null, FaturaBilgisi.AliciTcNo_Vkn, FaturaBilgisi.GondericiTcNo_Vkn, null, false);
            }

            // The returned documents are the same objects that were serialized, in ascending
            // serial order.
            return despatchs;
        }
    }
}
