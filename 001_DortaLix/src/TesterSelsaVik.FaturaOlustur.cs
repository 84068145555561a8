/*
 * Turns the process-wide FaturaBilgisi values and parallel lists into UBL-TR 2.1 InvoiceType
 * objects, then saves, previews or sends each one. CreateInvoiceTypeTestObject sets the header in
 * the object initializer first, because the signature URI and the XSLT filename later read
 * invoice.ID. It then adds notes, the despatch reference, signature, attachment, parties, payment,
 * exchange rate, VAT totals, grouped withholding and monetary totals, and finally the lines with
 * their excise, withholding, export delivery, discounts and notes. Sending goes through
 * Current_SendInvoiceMultiTest and errors go to HataKayitlariKaydet. Invoices share nothing except
 * FaturaBilgisi.
 */
using System;
using System.Collections.Generic;using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using hm.common.Ubltr;
using hm.common.Ubltr.Invoice21;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Runtime.InteropServices;
using System.Data;
using System.ServiceModel.Security;

namespace DortaLix
{
    /*************************************************************
     *             Test İçin Kullanabileceğiniz Örnek Kod        *
    **************************************************************/
    public partial class TesterSelsaVik
    {
        /// <summary>
        /// Builds one UBL 2.1 invoice per number in [startinvoiceserial, startinvoiceserial +
        /// count) from the shared FaturaBilgisi data, then acts on each one according to Durum.
        /// Durum is "XmlKaydet" (save to file), "PdfGoruntule" (keep the XML for preview) or
        /// "FaturaGonder" (send); any other value only builds the list. Every invoice in one call
        /// gets the same header, party, tax and line data; only the ID can differ.
        /// </summary>
        public List<hm.common.Ubltr.Invoice21.InvoiceType> CreateInvoiceTypeTestObject(string BelgeNo, string serial, int startinvoiceserial, int count, string Durum, string DosyaYolu)//CreateInvoiceTestObject
        {
            // Holds every invoice built so far, so after an exception the caller still gets the
            // invoices that came before it.
            List<hm.common.Ubltr.Invoice21.InvoiceType> invoiceList = new List<hm.common.Ubltr.Invoice21.InvoiceType>();
            // Building, serializing, saving and sending all sit inside this single try. An
            // exception from any of them ends the whole loop, not just the current invoice. That
            // includes Convert.ToDateTime on FaturaTarihi or FaturaSaati, Convert.ToDecimal on a
            // non-numeric amount, and an index past the end of one of the parallel lists. For
            // example, if the third invoice's serialization throws, invoices four onwards are
            // never built.
            try
            {
                // With count 0 or less the loop never runs and an empty list is returned.
                for (int k = startinvoiceserial; k < startinvoiceserial + count; k++)
                {
                    // belgeno is recomputed on every pass, so each invoice gets its own ID. The
                    // check below compares BelgeNo only with the empty string. A null BelgeNo is
                    // not equal to it, so null is copied into the ID as it is. The header then
                    // builds ProfileID by upper-casing FaturaTuru: "ihracat" and "kamu" become
                    // "IHRACAT" and "KAMU", and any other value gets "FATURA" appended, so "temel"
                    // becomes "TEMELFATURA".
                    string belgeno = "";

                    // With no BelgeNo the ID is serial + FaturaBilgisi.Yil + k padded to 9 digits.
                    // For example, serial "ABC", Yil Y and k 42 give "ABC" + Y + "000000042". With
                    // a BelgeNo, every invoice in the call shares that one ID, and with count
                    // above 1 each XmlKaydet overwrites the same file.
                    if (BelgeNo == "")
                        belgeno = string.Format("{0}{1}{2}", serial, FaturaBilgisi.Yil, k.ToString().PadLeft(9, '0'));
                    else
                        belgeno = BelgeNo;

                    // The header fields are set in the initializer, so invoice.ID is already
                    // filled when the signature URI and the XSLT filename read it further down.
                    hm.common.Ubltr.Invoice21.InvoiceType invoice = new hm.common.Ubltr.Invoice21.InvoiceType()
                    {
                        //USTTE OLMASI ZORUNLU ALAN
                        UBLExtensions = new hm.common.Ubltr.Invoice21.UBLExtensionType[]
                    {   //USTTE OLMASI ZORUNLU ALAN
                        new hm.common.Ubltr.Invoice21.UBLExtensionType()
                        {
                            // The extension content is created empty, and nothing in this method
                            // writes into it.
                            ExtensionContent=new hm.common.Ubltr.Invoice21.ExtensionContentType()
                        }
                    },
                        UBLVersionID = new hm.common.Ubltr.Invoice21.UBLVersionIDType() { Value = "2.1" },//USTTE OLMASI ZORUNLU ALAN
                        CustomizationID = new hm.common.Ubltr.Invoice21.CustomizationIDType() { Value = "TR1.2" },//USTTE OLMASI ZORUNLU ALAN
                        ProfileID = new hm.common.Ubltr.Invoice21.ProfileIDType() { Value = (FaturaBilgisi.FaturaTuru.ToUpper() == "IHRACAT" || FaturaBilgisi.FaturaTuru.ToUpper() == "KAMU") ? FaturaBilgisi.FaturaTuru.ToUpper() : FaturaBilgisi.FaturaTuru.ToUpper() + "FATURA" },//USTTE OLMASI ZORUNLU ALAN,TEMELFATURA-TICARIFATURA-IHRACAT-KAMU-EARSIVFATURA
                        ID = new hm.common.Ubltr.Invoice21.IDType() { Value = belgeno },//USTTE OLMASI ZORUNLU ALAN
                        CopyIndicator = new hm.common.Ubltr.Invoice21.CopyIndicatorType() {Value = false },
                        UUID = new hm.common.Ubltr.Invoice21.UUIDType() {Value = FaturaBilgisi.ETTN },
                        IssueDate = new hm.common.Ubltr.Invoice21.IssueDateType() { Value = Convert.ToDateTime(FaturaBilgisi.FaturaTarihi) },
                        IssueTime = new hm.common.Ubltr.Invoice21.IssueTimeType() { Value = Convert.ToDateTime(FaturaBilgisi.FaturaSaati) },
                        InvoiceTypeCode = new hm.common.Ubltr.Invoice21.InvoiceTypeCodeType() { Value = FaturaBilgisi.FaturaTipi.ToUpper()},

                    };

                    //Notlar
                    List<hm.common.Ubltr.Invoice21.NoteType> notList = new List<hm.common.Ubltr.Invoice21.NoteType>();

                    // This is the same condition as the exchange-rate block below, so the "Kur"
                    // note appears only when PricingExchangeRate is also written. The note goes
                    // first, ahead of the user notes.
                    if ((FaturaBilgisi.DovizliEFaturaGonder == true) && (FaturaBilgisi.Dovizli == true && FaturaBilgisi.FaturaParaBirimi != "TRY"))
                    {
                        // The note text joins "Kur : ", the plain ToString() of DovizVarsayilanKur
                        // and " TL". No format or culture is passed, so the text follows the
                        // machine's settings. The figure is the same value that CalculationRate
                        // carries further down, so the note and the rate cannot disagree.
                        notList.Add(new hm.common.Ubltr.Invoice21.NoteType
                        {
                            Value = "Kur : " + FaturaBilgisi.DovizVarsayilanKur.ToString() + " TL"
                        });
                    }

                    // The user notes keep their order. An empty Not list leaves only the rate
                    // note, or an empty array.
                    for (int i = 0; i < FaturaBilgisi.Not.Count; i++)
                    {
                        // Each entry of Not becomes its own NoteType, copied without trimming or
                        // checks. An empty or null string in the list still produces a NoteType.
                        notList.Add(new hm.common.Ubltr.Invoice21.NoteType
                        {
                            Value = FaturaBilgisi.Not[i],
                        });
                    }
                    // Note is always assigned. An empty list gives a zero-length array, never
                    // null.
                    invoice.Note = notList.ToArray();

                    // DocumentCurrencyCode and every currencyID below come from FaturaParaBirimi,
                    // so the document and all of its amounts share one currency code. Only
                    // PricingExchangeRate names a second currency, TRY.
                    invoice.DocumentCurrencyCode = new hm.common.Ubltr.Invoice21.DocumentCurrencyCodeType
                    {
                        Value = FaturaBilgisi.FaturaParaBirimi
                    };


                    #region İrsaliye
                    //Faturaya bağlı irsaliye
                    //Her faturaya bağlanan irsaliye dökümanları, 
                    //birbirinden farklıdır ve UUID ile teklik gösterir.
                    List<hm.common.Ubltr.Invoice21.DocumentReferenceType> despatchDocumentReferenceList = new List<hm.common.Ubltr.Invoice21.DocumentReferenceType>();
                    //irsaliye no varsa ekle
                    if (FaturaBilgisi.IrsaliyeNo.Count > 0)
                    {
                        // Only the first IrsaliyeNo and the first IrsaliyeTarihi are read, so at
                        // most one despatch reference is written however many numbers the lists
                        // hold. IrsaliyeTarihi must have an entry whenever IrsaliyeNo does. The
                        // date is formatted as yyyy-MM-dd and parsed back, which drops the time of
                        // day: a value at 15:30 becomes midnight of the same day.
                        despatchDocumentReferenceList.Add(new hm.common.Ubltr.Invoice21.DocumentReferenceType
                        {
                            ID = new hm.common.Ubltr.Invoice21.IDType { Value = FaturaBilgisi.IrsaliyeNo[0] },
                            IssueDate = new hm.common.Ubltr.Invoice21.IssueDateType { Value = Convert.ToDateTime(FaturaBilgisi.IrsaliyeTarihi[0].ToString("yyyy-MM-dd")) }
                        });
                    }


                    // DespatchDocumentReference is assigned even when no number was given, so it
                    // ends up as a zero-length array rather than null.
                    invoice.DespatchDocumentReference = despatchDocumentReferenceList.ToArray();
                    #endregion



                    // Export invoices get no Signature element. This comparison is case-sensitive,
                    // unlike the upper-cased ProfileID check.
                    if (FaturaBilgisi.FaturaTuru != "IHRACAT")
                    {
                        // The signature's attachment URI is "#Signature_" followed by
                        // invoice.ID.Value, so for ID X it reads "#Signature_X". It depends on the
                        // ID set in the initializer above. The signatory's PartyName and TaxScheme
                        // name are set with null values, and its address and country repeat the
                        // sender's Gonderici fields used again in AccountingSupplierParty.
                        invoice.Signature = new hm.common.Ubltr.Invoice21.SignatureType1[]
                        {//USTTE OLMASI ZORUNLU ALAN
                        new hm.common.Ubltr.Invoice21.SignatureType1
                        {//USTTE OLMASI ZORUNLU ALAN
                            // The signatory is identified with the sender's VKN/TCKN and
                            // address.
                            ID=new hm.common.Ubltr.Invoice21.IDType
                            {
                                schemeID="VKN_TCKN",
                                Value=FaturaBilgisi.GondericiTcNo_Vkn//GondericiTcNo_Vkn
                            },
                            SignatoryParty=new hm.common.Ubltr.Invoice21.PartyType
                            {
                                PartyIdentification=new hm.common.Ubltr.Invoice21.PartyIdentificationType[]
                                {
                                    new hm.common.Ubltr.Invoice21.PartyIdentificationType
                                    {
                                        // The schemeID comes from GondericiVergiTipi, while the outer
                                        // signature ID uses a fixed "VKN_TCKN" scheme for the same
                                        // number.
                                        ID=new hm.common.Ubltr.Invoice21.IDType
                                            {
                                            schemeID=FaturaBilgisi.GondericiVergiTipi,
                                            Value=FaturaBilgisi.GondericiTcNo_Vkn//GondericiTcNo_Vkn
                                            }
                                    }},
                                PartyName = new hm.common.Ubltr.Invoice21.PartyNameType()
                                {
                                    Name = new hm.common.Ubltr.Invoice21.NameType1()
                                    {
                                        Value = null
                                    }
                                },
                                PartyTaxScheme = new hm.common.Ubltr.Invoice21.PartyTaxSchemeType()
                                {
                                    TaxScheme = new hm.common.Ubltr.Invoice21.TaxSchemeType()
                                    {
                                        Name = new hm.common.Ubltr.Invoice21.NameType1() { Value = null }
                                    }
                                },
                                PostalAddress = new hm.common.Ubltr.Invoice21.AddressType()
                                {
                                    StreetName = new hm.common.Ubltr.Invoice21.StreetNameType()
                                    {
                                        Value = FaturaBilgisi.GondericiAdresi//GondericiAdresi
                                    },
                                    CitySubdivisionName = new hm.common.Ubltr.Invoice21.CitySubdivisionNameType()
                                    {
                                        Value = FaturaBilgisi.GondericiIlce//GondericiIlce
                                    },
                                    CityName = new hm.common.Ubltr.Invoice21.CityNameType()
                                    {
                                        Value = FaturaBilgisi.GondericiIl//GondericiIl
                                    },
                                    Country = new hm.common.Ubltr.Invoice21.CountryType()
                                    {
                                        IdentificationCode = new hm.common.Ubltr.Invoice21.IdentificationCodeType()
                                        {
                                            Value =FaturaBilgisi.GondericiUlkeKodu//GondericiUlkeKodu
                                        },
                                        Name = new hm.common.Ubltr.Invoice21.NameType1()
                                        {
                                            Value =FaturaBilgisi.GondericiUlke//GondericiUlke
                                        }
                                    }
                                },
                            },

                            DigitalSignatureAttachment = new hm.common.Ubltr.Invoice21.AttachmentType
                            {
                                ExternalReference = new hm.common.Ubltr.Invoice21.ExternalReferenceType
                                {
                                    URI = new hm.common.Ubltr.Invoice21.URIType
                                    {
                                        Value = "#Signature_" + invoice.ID.Value
                                    }
                                }
                            }
                        }
                        };
                    }


                    /*
                     * Eğer gelen fatura OzelFatura dışındaki 
                     * bir faturaysa ozel entegrasyon adına
                     * tiplere yeni alan eklemiş olabiliriz.
                     * Bu anlamda uyguyulamasını istediğimiz
                     * stil şablonu sistem kullanıcıları için
                     * göndermek zorundayız. Aksi durumda
                     * sistem default olarak EFatura varsayılanını
                     * kullanır.
                     */
                    invoice.AdditionalDocumentReference = new hm.common.Ubltr.Invoice21.DocumentReferenceType[]
                    {       //USTTE OLMASI ZORUNLU ALAN
                            new hm.common.Ubltr.Invoice21.DocumentReferenceType
                            {
                                //Bu referansın kendine özel benzersiz bir ID si olmalıdır.
                                ID=new hm.common.Ubltr.Invoice21.IDType()
                                {
                                    Value=Guid.NewGuid().ToString()//BenzersizID
                                },
                                IssueDate=new hm.common.Ubltr.Invoice21.IssueDateType()
                                {
                                    Value=DateTime.Now
                                },
                                //HTML Zorunluluğunda Eklenmesi ZORUNLU ALAN
                                Attachment=new hm.common.Ubltr.Invoice21.AttachmentType
                                {
                                    EmbeddedDocumentBinaryObject=new hm.common.Ubltr.Invoice21.EmbeddedDocumentBinaryObjectType
                                    {
                                        filename=invoice.ID.Value+".xslt",
                                        characterSetCode="UTF-8",//DİKKAT BU SADECE ÖRNEKTİR.İste Utf-8 i istede Windows-1258 ya da başka
                                        encodingCode="Base64",//Base64 zorunluluğu vardır.
                                        mimeCode="application/xml",//xml constant
                                        Value=Encoding.UTF8.GetBytes(FaturaBilgisi.XSLT)
                                    }
                                }

                            }
                    }.ToArray();    //USTTE OLMASI ZORUNLU ALAN

                    #region Fatura Gönderici Bilgileri

                    //fatura gönderici bilgileri
                    invoice.AccountingSupplierParty = new hm.common.Ubltr.Invoice21.SupplierPartyType()
                    {   //USTTE OLMASI ZORUNLU ALAN
                        Party = new hm.common.Ubltr.Invoice21.PartyType()
                        {  //USTTE OLMASI ZORUNLU ALAN
                            PartyIdentification = new hm.common.Ubltr.Invoice21.PartyIdentificationType[]
                            {
                                new hm.common.Ubltr.Invoice21.PartyIdentificationType
                                {
                                    // The sender's identity scheme comes from GondericiVergiTipi.
                                    // When it is "TCKN", a Person block is added below as well.
                                    ID = new hm.common.Ubltr.Invoice21.IDType
                                    {
                                        schemeID = FaturaBilgisi.GondericiVergiTipi,
                                        Value = FaturaBilgisi.GondericiTcNo_Vkn //GondericiTcNo_Vkn
                                    }
                                },
                                new hm.common.Ubltr.Invoice21.PartyIdentificationType
                                {
                                    ID = new hm.common.Ubltr.Invoice21.IDType
                                    {
                                        schemeID = "MERSISNO",
                                        Value =FaturaBilgisi.GondericiMersisNo //GondericiMersisNo
                                    }
                                },
                                new hm.common.Ubltr.Invoice21.PartyIdentificationType
                                {
                                    ID = new hm.common.Ubltr.Invoice21.IDType
                                    {
                                        schemeID = "TICARETSICILNO",
                                        Value = FaturaBilgisi.GondericiTicaretSicilNo //GondericiTicaretSicilNo
                                    }
                                }
                            },
                            PartyName = new hm.common.Ubltr.Invoice21.PartyNameType
                            {
                                Name = new hm.common.Ubltr.Invoice21.NameType1
                                {
                                    Value = FaturaBilgisi.GondericiUnvani //GondericiUnvani
                                }
                            },
                            PostalAddress = new hm.common.Ubltr.Invoice21.AddressType
                            {
                                StreetName = new hm.common.Ubltr.Invoice21.StreetNameType
                                {
                                    Value = FaturaBilgisi.GondericiAdresi //GondericiAdresi
                                },
                                CitySubdivisionName = new hm.common.Ubltr.Invoice21.CitySubdivisionNameType
                                {
                                    Value = FaturaBilgisi.GondericiIlce //GondericiIlce
                                },
                                CityName = new hm.common.Ubltr.Invoice21.CityNameType
                                {
                                    Value =FaturaBilgisi.GondericiIl //GondericiIl
                                },
                                Country = new hm.common.Ubltr.Invoice21.CountryType
                                {
                                    IdentificationCode = new hm.common.Ubltr.Invoice21.IdentificationCodeType
                                    {
                                        Value = FaturaBilgisi.GondericiUlkeKodu //GondericiUlkeKodu
                                    },
                                    Name = new hm.common.Ubltr.Invoice21.NameType1
                                    {
                                        Value = FaturaBilgisi.GondericiUlke //GondericiUlke
                                    }
                                }
                            },
                            PartyTaxScheme = new hm.common.Ubltr.Invoice21.PartyTaxSchemeType
                            {
                                TaxScheme = new hm.common.Ubltr.Invoice21.TaxSchemeType
                                {
                                    Name = new hm.common.Ubltr.Invoice21.NameType1
                                    {
                                        Value = FaturaBilgisi.GondericiVergiDairesi //GondericiVergiDairesi
                                    }
                                }
                            },
                            WebsiteURI = new hm.common.Ubltr.Invoice21.WebsiteURIType
                            {
                                Value = FaturaBilgisi.GondericiWebAdresi //GondericiWebAdresi
                            },
                            Contact = new hm.common.Ubltr.Invoice21.ContactType
                            {
                                Telephone = new hm.common.Ubltr.Invoice21.TelephoneType
                                {
                                    Value =FaturaBilgisi.GondericiTelNo //GondericiTelNo
                                }
                            }
                        }
                    };

                    // The sender's first name and surname are written only for the exact value
                    // "TCKN"; any other value, including a lower-case one, leaves Person unset.
                    if(FaturaBilgisi.GondericiVergiTipi == "TCKN")
                    {
                        // Person is attached to the Party object created just above. This block
                        // has to stay after the AccountingSupplierParty assignment; run earlier,
                        // invoice.AccountingSupplierParty would still be null and the assignment
                        // would throw NullReferenceException.
                        invoice.AccountingSupplierParty.Party.Person = new hm.common.Ubltr.Invoice21.PersonType
                        {
                            FirstName = new hm.common.Ubltr.Invoice21.FirstNameType
                            {
                                Value = FaturaBilgisi.GondericiAdi
                            },
                            FamilyName = new hm.common.Ubltr.Invoice21.FamilyNameType
                            {
                                Value = FaturaBilgisi.GondericiSoyadi
                            }
                        };
                    }

                    #endregion

                    #region Fatura Alici Bilgileri

                    //Fatura alıcı bilgileri
                    invoice.AccountingCustomerParty = new hm.common.Ubltr.Invoice21.CustomerPartyType()
                    {
                        //USTTE OLMASI ZORUNLU ALAN
                        Party = new hm.common.Ubltr.Invoice21.PartyType()
                        {
                            //USTTE OLMASI ZORUNLU ALAN
                            PartyIdentification = new hm.common.Ubltr.Invoice21.PartyIdentificationType[]
                            {
                                new hm.common.Ubltr.Invoice21.PartyIdentificationType
                                {
                                    // The customer's identity and address come from the Zarf*
                                    // (envelope) fields, while the Person check below reads
                                    // AliciVergiTipi. The two have to describe the same receiver.
                                    ID = new hm.common.Ubltr.Invoice21.IDType
                                    {
                                        schemeID = FaturaBilgisi.ZarfVergiTipi,     //ZarfVergiTipi
                                        Value =FaturaBilgisi.ZarfVknNo               //ZarfVknNo
                                    }
                                },
                                new hm.common.Ubltr.Invoice21.PartyIdentificationType
                                {
                                    ID = new hm.common.Ubltr.Invoice21.IDType
                                    {
                                        schemeID = "MERSISNO",
                                        Value = FaturaBilgisi.ZarfMersisNo           //ZarfMersisNo
                                    }
                                },
                                new hm.common.Ubltr.Invoice21.PartyIdentificationType
                                {
                                    ID = new hm.common.Ubltr.Invoice21.IDType
                                    {
                                        schemeID = "TICARETSICILNO",
                                        Value = FaturaBilgisi.ZarfTicaretSicilNo     //ZarfTicaretSicilNo
                                    }
                                }
                            },
                            PartyName = new hm.common.Ubltr.Invoice21.PartyNameType
                            {
                                Name = new hm.common.Ubltr.Invoice21.NameType1
                                {
                                    Value = FaturaBilgisi.ZarfUnvani            //ZarfUnvani
                                }
                            },
                            PostalAddress = new hm.common.Ubltr.Invoice21.AddressType
                            {
                                StreetName = new hm.common.Ubltr.Invoice21.StreetNameType
                                {
                                    Value = FaturaBilgisi.ZarfAdres             //ZarfAdres
                                },
                                CitySubdivisionName = new hm.common.Ubltr.Invoice21.CitySubdivisionNameType
                                {
                                    Value =FaturaBilgisi.ZarfIlce               //ZarfIlce
                                },
                                CityName = new hm.common.Ubltr.Invoice21.CityNameType
                                {
                                    Value = FaturaBilgisi.ZarfIl                //ZarfIl
                                },
                                Country = new hm.common.Ubltr.Invoice21.CountryType
                                {
                                    IdentificationCode = new hm.common.Ubltr.Invoice21.IdentificationCodeType
                                    {
                                        Value = FaturaBilgisi.ZarfUlkeKodu      //ZarfUlkeKodu
                                    },
                                    Name = new hm.common.Ubltr.Invoice21.NameType1
                                    {
                                        Value = FaturaBilgisi.ZarfUlke          //ZarfUlke
                                    }
                                }
                            },
                            PartyTaxScheme = new hm.common.Ubltr.Invoice21.PartyTaxSchemeType
                            {
                                TaxScheme = new hm.common.Ubltr.Invoice21.TaxSchemeType
                                {
                                    Name = new hm.common.Ubltr.Invoice21.NameType1
                                    {
                                        Value =FaturaBilgisi.ZarfVergiDairesi   //ZarfVergiDairesi
                                    }
                                }
                            },
                            WebsiteURI = new hm.common.Ubltr.Invoice21.WebsiteURIType
                            {
                                Value = FaturaBilgisi.ZarfWebAdresi             //ZarfWebAdresi
                            },
                            Contact = new hm.common.Ubltr.Invoice21.ContactType
                            {
                                Telephone = new hm.common.Ubltr.Invoice21.TelephoneType
                                {
                                    Value = FaturaBilgisi.ZarfTelNo              //ZarfTelNo
                                }
                            }
                        }
                    };

                    // The receiver's Person block is added only when AliciVergiTipi is exactly
                    // "TCKN".
                    if (FaturaBilgisi.AliciVergiTipi == "TCKN")
                    {
                        // Like the sender's block, this needs AccountingCustomerParty to already
                        // hold its Party. The names come from AliciAdi and AliciSoyadi, not from
                        // the Zarf fields used above. With AliciVergiTipi "TCKN" and ZarfVknNo
                        // from a different receiver, the invoice would carry one party's number
                        // and another party's name.
                        invoice.AccountingCustomerParty.Party.Person = new hm.common.Ubltr.Invoice21.PersonType
                        {
                            FirstName = new hm.common.Ubltr.Invoice21.FirstNameType
                            {
                                Value = FaturaBilgisi.AliciAdi                //AliciAdi
                            },
                            FamilyName = new hm.common.Ubltr.Invoice21.FamilyNameType
                            {
                                Value = FaturaBilgisi.AliciSoyadi             //AliciSoyadi
                            }
                        };
                    }

                    // Public-sector invoices add a buyer party for the spending unit. Only its tax
                    // number and country name are filled; the name and address elements are
                    // created empty.
                    if (FaturaBilgisi.FaturaTuru == "KAMU")
                    {
                        // This test is case-sensitive, while ProfileID upper-cases FaturaTuru. A
                        // "kamu" value therefore gets the KAMU profile but no BuyerCustomerParty.
                        // For IHRACAT invoices the line loop sets BuyerCustomerParty instead.
                        // FaturaTuru holds one value at a time, so the two assignments never both
                        // apply to one invoice.
                        invoice.BuyerCustomerParty = new hm.common.Ubltr.Invoice21.CustomerPartyType()
                        {
                            Party = new hm.common.Ubltr.Invoice21.PartyType()
                            {
                                PartyIdentification = new hm.common.Ubltr.Invoice21.PartyIdentificationType[]
                                {
                                    new hm.common.Ubltr.Invoice21.PartyIdentificationType
                                    {
                                        // The scheme is chosen from the length alone: an
                                        // 11-character HarcamaBirimiVergiNo is tagged TCKN, and
                                        // any other length, such as 10, is tagged VKN. The
                                        // characters are not checked. A null value throws
                                        // NullReferenceException on Length and ends the batch.
                                        ID = new hm.common.Ubltr.Invoice21.IDType
                                        {
                                            schemeID = FaturaBilgisi.HarcamaBirimiVergiNo.Length == 11 ? "TCKN" : "VKN",
                                            Value = FaturaBilgisi.HarcamaBirimiVergiNo    //HarcamaBirimiVergiNo
                                        }
                                    }
                                },
                                PartyName = new hm.common.Ubltr.Invoice21.PartyNameType
                                {
                                    Name = new hm.common.Ubltr.Invoice21.NameType1()
                                },
                                PostalAddress = new hm.common.Ubltr.Invoice21.AddressType
                                {
                                    BuildingName = new hm.common.Ubltr.Invoice21.BuildingNameType(),
                                    CitySubdivisionName = new hm.common.Ubltr.Invoice21.CitySubdivisionNameType(),
                                    CityName = new hm.common.Ubltr.Invoice21.CityNameType(),
                                    Country = new hm.common.Ubltr.Invoice21.CountryType
                                    {
                                        Name = new hm.common.Ubltr.Invoice21.NameType1
                                        {
                                            Value = FaturaBilgisi.AliciUlke    //AliciUlke
                                        }
                                    }
                                }
                            }
                        };
                    }
                    #endregion


                    #region OdemeBilgisi
                    // Payment means and the due date are written only together; with the flag off,
                    // both are left out.
                    if (FaturaBilgisi.OdemeBilgisiGonder == true)
                    {
                        // PaymentMeans always holds exactly one entry. OdemeKodu, OdemeKanali and
                        // OdemeHesapNo are copied as given, and PaymentTerms below is set only
                        // inside this same block.
                        invoice.PaymentMeans = new hm.common.Ubltr.Invoice21.PaymentMeansType[]
                        {
                        new hm.common.Ubltr.Invoice21.PaymentMeansType
                        {
                            // The account's currency is always the invoice currency, never a
                            // separate payment currency.
                            PaymentMeansCode=new hm.common.Ubltr.Invoice21.PaymentMeansCodeType
                            {
                                Value=FaturaBilgisi.OdemeKodu//PaymentMeansCode değeri.
                            },
                            PaymentChannelCode=new hm.common.Ubltr.Invoice21.PaymentChannelCodeType
                            {
                                Value=FaturaBilgisi.OdemeKanali//Ödeme aracı
                            },
                            PayeeFinancialAccount=new hm.common.Ubltr.Invoice21.FinancialAccountType
                            {
                                ID=new hm.common.Ubltr.Invoice21.IDType
                                {
                                    Value=FaturaBilgisi.OdemeHesapNo//Ödeme numarası değeri(IBAN)
                                },
                                CurrencyCode=new hm.common.Ubltr.Invoice21.CurrencyCodeType
                                {
                                    Value=FaturaBilgisi.FaturaParaBirimi//Ödeme para birimi
                                }
                            }
                        }
                        };

                        // OdemeTarihi goes through Convert.ToDateTime, so an unparsable value
                        // throws and ends the batch.
                        invoice.PaymentTerms = new hm.common.Ubltr.Invoice21.PaymentTermsType
                        {
                            PaymentDueDate = new hm.common.Ubltr.Invoice21.PaymentDueDateType()
                            {
                                Value = Convert.ToDateTime(FaturaBilgisi.OdemeTarihi)
                            }
                        };
                    }
        #endregion

                    #region Döviz Bilgisi
                    // The exchange rate is written only for a currency invoice outside TRY when
                    // foreign-currency sending is switched on. It always converts the invoice
                    // currency into TRY at DovizVarsayilanKur.
                    if ((FaturaBilgisi.DovizliEFaturaGonder == true) && (FaturaBilgisi.Dovizli == true && FaturaBilgisi.FaturaParaBirimi != "TRY"))
                    {
                        //Döviz bilgileri eklenmelidir.

                        invoice.PricingExchangeRate = new hm.common.Ubltr.Invoice21.ExchangeRateType
                        {
                            SourceCurrencyCode = new hm.common.Ubltr.Invoice21.SourceCurrencyCodeType
                            {
                                Value = FaturaBilgisi.FaturaParaBirimi           //FaturaDovizCinsi
                            },
                            TargetCurrencyCode = new hm.common.Ubltr.Invoice21.TargetCurrencyCodeType
                            {
                                Value = "TRY"
                            },
                            CalculationRate = new hm.common.Ubltr.Invoice21.CalculationRateType
                            {
                                Value = FaturaBilgisi.DovizVarsayilanKur            //DovizVarsayilanKur
                            }
                        };
                    }
                    #endregion

                    #region Vergi Toplam Bilgisi

                    //OZELMATRAHLIIADE,KONAKLAMAVERGISI,OIVKDV vs gerçekten eklenmesi gereken kdv tevkifat ise eklenmeli
                    //fakat bu anlamda Invalid Value: incrased filter hatası alınırsa tax subtotal hiç oluşturulmamalı..
                    TaxTotalType tt = new TaxTotalType();
                    // The document-level VAT total is taken as given from FaturaHesaplananKdv; it
                    // is not summed from the subtotals below.
                    TaxAmountType mt = new TaxAmountType()
                    {
                        currencyID = FaturaBilgisi.FaturaParaBirimi,                                 //FaturaParaBirimi
                        Value = Convert.ToDecimal(FaturaBilgisi.FaturaHesaplananKdv)      //FaturaHesaplananKdv
                    };
                    // One subtotal is written per entry in FaturaKdvOrani. KdvOraninaGoreTutar,
                    // FaturaKdvTutari, FaturaVergiDurumu, FaturaVergiDurumKodu, FaturaIstisnaKodu
                    // and FaturaIstisnaAciklama are read at the same index and must be at least as
                    // long.
                    List<hm.common.Ubltr.Invoice21.TaxSubtotalType> lstTST = new List<TaxSubtotalType>();

                    // The sequence numbers follow list order starting at 1. For example, three
                    // rates give 1, 2 and 3.
                    for (int i = 0; i < FaturaBilgisi.FaturaKdvOrani.Count; i++)
                    {
                        // A zero rate always gets an exemption code and reason.
                        if (FaturaBilgisi.FaturaKdvOrani[i] == 0) //kdv muaf ise
                        {
                            // For a zero rate, the exemption code and reason come from
                            // FaturaIstisnaKodu[i] and FaturaIstisnaAciklama[i] through
                            // ToString(), so a null entry there throws. The taxable and tax
                            // amounts are still copied from KdvOraninaGoreTutar[i] and
                            // FaturaKdvTutari[i] through Convert.ToDecimal. A number or a numeric
                            // string in the current culture is accepted; any other string throws
                            // FormatException.
                            TaxSubtotalType tst = new TaxSubtotalType()
                            {
                                TaxableAmount = new TaxableAmountType()
                                {
                                    currencyID = FaturaBilgisi.FaturaParaBirimi,                                     //FaturaParaBirimi
                                    Value = Convert.ToDecimal(FaturaBilgisi.KdvOraninaGoreTutar[i])       //KdvOraninaGoreTutar
                                },
                                TaxAmount = new TaxAmountType()
                                {
                                    currencyID = FaturaBilgisi.FaturaParaBirimi,                                     //FaturaParaBirimi
                                    Value = Convert.ToDecimal(FaturaBilgisi.FaturaKdvTutari[i])           //FaturaKdvTutari
                                },
                                CalculationSequenceNumeric = new hm.common.Ubltr.Invoice21.CalculationSequenceNumericType
                                {
                                    Value = i + 1
                                },
                                Percent = new PercentType1()
                                {
                                    Value = Convert.ToDecimal(FaturaBilgisi.FaturaKdvOrani[i])            //FaturaKdvOrani
                                },
                                TaxCategory = new hm.common.Ubltr.Invoice21.TaxCategoryType
                                {
                                    TaxExemptionReasonCode = new hm.common.Ubltr.Invoice21.TaxExemptionReasonCodeType { Value = FaturaBilgisi.FaturaIstisnaKodu[i].ToString() },          //FaturaIstisnaKodu[i].ToString()
                                    TaxExemptionReason = new hm.common.Ubltr.Invoice21.TaxExemptionReasonType { Value = FaturaBilgisi.FaturaIstisnaAciklama[i].ToString() },    //FaturaIstisnaAciklama[i].ToString()
                                    TaxScheme = new TaxSchemeType()
                                    {
                                        Name = new hm.common.Ubltr.Invoice21.NameType1() { Value = FaturaBilgisi.FaturaVergiDurumu[i]},                                                 //FaturaVergiDurumu
                                        TaxTypeCode = new hm.common.Ubltr.Invoice21.TaxTypeCodeType() { Value = FaturaBilgisi.FaturaVergiDurumKodu[i] }                                          //FaturaVergiDurumKodu
                                    }
                                }

                            };

                            // Each branch adds exactly one subtotal per rate, so lstTST ends with
                            // as many entries as FaturaKdvOrani and in the same order. For
                            // example, rates 0, 10 and 20 give three subtotals with sequence
                            // numbers 1, 2 and 3.
                            lstTST.Add(tst);
                        }
                        else
                        {
                            // A non-zero rate builds the same amounts, sequence number, percent
                            // and tax scheme as the zero-rate branch but leaves
                            // TaxExemptionReasonCode and TaxExemptionReason unset. The
                            // IHRACKAYITLI check below may add them to this same object before it
                            // is stored.
                            TaxSubtotalType tst = new TaxSubtotalType()
                            {
                                TaxableAmount = new TaxableAmountType()
                                {
                                    currencyID = FaturaBilgisi.FaturaParaBirimi,                                     //FaturaParaBirimi
                                    Value = Convert.ToDecimal(FaturaBilgisi.KdvOraninaGoreTutar[i])       //KdvOraninaGoreTutar
                                },
                                TaxAmount = new TaxAmountType()
                                {
                                    currencyID = FaturaBilgisi.FaturaParaBirimi,                                     //FaturaParaBirimi
                                    Value = Convert.ToDecimal(FaturaBilgisi.FaturaKdvTutari[i])           //FaturaKdvTutari
                                },
                                CalculationSequenceNumeric = new hm.common.Ubltr.Invoice21.CalculationSequenceNumericType
                                {
                                    Value = i + 1
                                },
                                Percent = new PercentType1()
                                {
                                    Value = Convert.ToDecimal(FaturaBilgisi.FaturaKdvOrani[i])            //FaturaKdvOrani
                                },
                                TaxCategory = new hm.common.Ubltr.Invoice21.TaxCategoryType
                                {
                                    TaxScheme = new TaxSchemeType()
                                    {
                                        Name = new hm.common.Ubltr.Invoice21.NameType1() { Value = FaturaBilgisi.FaturaVergiDurumu[i]},                                                 //FaturaVergiDurumu
                                        TaxTypeCode = new hm.common.Ubltr.Invoice21.TaxTypeCodeType() { Value = FaturaBilgisi.FaturaVergiDurumKodu[i] }           //FaturaVergiDurumKodu
                                    },
                                }

                            };

                            // A non-zero rate gets the exemption fields only on IHRACKAYITLI
                            // invoices. The check is case-sensitive, unlike the upper-cased
                            // InvoiceTypeCode.
                            if (FaturaBilgisi.FaturaTipi == "IHRACKAYITLI")
                            {
                                // This is the only place where a non-zero rate reads the exemption
                                // lists. FaturaIstisnaKodu and FaturaIstisnaAciklama therefore
                                // need an entry at index i only when the rate is zero or the
                                // invoice type is IHRACKAYITLI.
                                tst.TaxCategory.TaxExemptionReasonCode = new hm.common.Ubltr.Invoice21.TaxExemptionReasonCodeType() { Value = FaturaBilgisi.FaturaIstisnaKodu[i].ToString() };         //FaturaIstisnaKodu[i].ToString()
                                // ToString() is called on the list entry, so a null entry throws
                                // here and ends the batch like any other exception in the loop.
                                tst.TaxCategory.TaxExemptionReason = new hm.common.Ubltr.Invoice21.TaxExemptionReasonType() { Value = FaturaBilgisi.FaturaIstisnaAciklama[i].ToString() };    //FaturaIstisnaAciklama[i].ToString()
                            }
                             
                            // tst is stored by reference, so the subtotal in the list already
                            // carries any exemption fields set just above.
                            lstTST.Add(tst);
                        }
                    }
                   



                    // There is always exactly one TaxTotal, even when FaturaKdvOrani is empty and
                    // the subtotal array comes out empty.
                    tt.TaxAmount = mt;
                    // ToArray copies the references into a new array, so adding to lstTST
                    // afterwards would not change the invoice.
                    tt.TaxSubtotal = lstTST.ToArray();

                    // The invoice gets a one-element array: its single TaxTotal pairs the header
                    // VAT amount with the per-rate subtotals.
                    TaxTotalType[] ttList = new TaxTotalType[1];
                    ttList[0] = tt;

                    // This TaxTotal is assigned before the withholding section. That section
                    // builds its own TaxTotalType objects and never touches this one.
                    invoice.TaxTotal = ttList;


                    //Stok tevkifatı varsa efatura a bu kısım eklenmelidir..Eğer yoksa hiç eklenmemelidir.
                    TaxTotalType wtt = new TaxTotalType();
                    // The withholding total is the given StokTevkifatToplami; it is not the sum of
                    // the grouped rows below.
                    TaxAmountType wmt = new TaxAmountType()
                    {
                        currencyID = FaturaBilgisi.FaturaParaBirimi,                                 //FaturaParaBirimi
                        Value = FaturaBilgisi.StokTevkifatToplami    //StokTevkifatToplami
                    };

                    // The table groups withholding lines by (rate, code), so each pair gives one
                    // subtotal at invoice level.
                    DataTable tevkifatlar = new DataTable();
                    // The table is created inside the k loop, so the groups start empty for each
                    // invoice and never carry over from the previous one.
                    tevkifatlar.Clear();
                    // TevkifatsizKdvTutari holds a group's summed VAT base before withholding. It
                    // is a decimal column, so the sums keep exact decimal cents.
                    tevkifatlar.Columns.Add("TevkifatsizKdvTutari", typeof(decimal));
                    // TevkifatTutari holds a group's summed withheld amount, added up the same way
                    // as the base.
                    tevkifatlar.Columns.Add("TevkifatTutari", typeof(decimal));
                    // TevkifatOrani is an int column and is compared as an int, so the grouping
                    // matches whole-number rates. Percent later converts the value back to decimal
                    // without scaling: 50 is written as 50.
                    tevkifatlar.Columns.Add("TevkifatOrani", typeof(int));
                    // TevkifatKodu is the second half of the grouping key and is matched by exact
                    // string equality.
                    tevkifatlar.Columns.Add("TevkifatKodu", typeof(string));
                    // TevkifatAciklama is written only when a group's row is created, and later
                    // becomes the TaxScheme Name of that group's subtotal.
                    tevkifatlar.Columns.Add("TevkifatAciklama", typeof(string));


                    // Each line's withholding code is visited once. With an empty StokTevkifatKodu
                    // the table gets no rows, so no invoice-level WithholdingTaxTotal is written.
                    for (int i = 0; i < FaturaBilgisi.StokTevkifatKodu.Count; i++)
                    {
                        // A code of "0" means the line has no withholding and is skipped.
                        // StokTevkifatsizKdvTutari, StokTevkifatTutari, StokTevkifatOrani and
                        // StokTevkifatAciklama are indexed the same way and must be at least as
                        // long as StokTevkifatKodu.
                        if (FaturaBilgisi.StokTevkifatKodu[i] != "0")
                        {
                            // These locals are reset for every line, so each line starts from its
                            // own amounts, and a matching row's totals are then added to them.
                            decimal tevkifatsizKdvTutari = 0;
                            decimal tevkifatTutari = 0;
                            int tevkifatOrani = 0;
                            string tevkifatKodu = "";
                            string tevkifatAciklama = "";
                            // kontrolEdildi records whether an existing row matched. It decides
                            // whether the line updates that row or starts a new one.
                            bool kontrolEdildi = false;

                            //gelen datanın tevkifatsız kdv tutarı
                            tevkifatsizKdvTutari = FaturaBilgisi.StokTevkifatsizKdvTutari[i];
                            //gelen datanın tevkifat tutarı
                            tevkifatTutari = FaturaBilgisi.StokTevkifatTutari[i];
                            //gelen datanın tevkifat oranı
                            tevkifatOrani = FaturaBilgisi.StokTevkifatOrani[i];
                            //gelen datanın tevkifat koduı
                            tevkifatKodu = FaturaBilgisi.StokTevkifatKodu[i];
                            //gelen datanın tevkifat açıklaması
                            tevkifatAciklama = FaturaBilgisi.StokTevkifatAciklama[i];

                            // When a row with the same rate and code already exists, the new
                            // line's amounts are added into it. For example, two lines at rate 50
                            // with code C and taxable amounts 100 and 200 become one row with 300.
                            // The first line's description is the one kept.
                            foreach (DataRow dr in tevkifatlar.Rows)
                            {
                                // Rates are compared as ints, and codes as strings with ordinal,
                                // case-sensitive equality. For example, codes "601" and "601 "
                                // land in different groups even at the same rate.
                                if (Convert.ToInt32(dr["TevkifatOrani"]) == tevkifatOrani && dr["TevkifatKodu"].ToString() == tevkifatKodu)//tevkifat_oranı ve tevkifat kodu aynı var mı?
                                {
                                    // Setting the flag stops the append below, so each (rate,
                                    // code) pair has at most one row.
                                    kontrolEdildi = true;

                                    //bunları ilk toplayalım,sonra satıra set edeceğiz değeri
                                    tevkifatsizKdvTutari += Convert.ToDecimal(dr["TevkifatsizKdvTutari"]);
                                    // The running sum is written back into the row. Since one pair
                                    // never matches more than one row, each row is updated at most
                                    // once per line.
                                    dr["TevkifatsizKdvTutari"] = tevkifatsizKdvTutari;
                                    // The withheld amount is summed the same way as the base, the
                                    // line's own amount plus the row's stored total. Amounts of 10
                                    // and 20 for the same pair leave 30 in the row.
                                    tevkifatTutari += Convert.ToDecimal(dr["TevkifatTutari"]);
                                    dr["TevkifatTutari"] = tevkifatTutari;
                                }
                            }


                            // A new pair starts its own row, so the rows keep the order in which
                            // each pair first appears.
                            if (kontrolEdildi == false)//yoksa satırları ekle
                            {
                                // The values must follow the column order added above: base,
                                // withheld amount, rate, code, description. A string placed in a
                                // decimal column would fail the column's type conversion.
                                tevkifatlar.Rows.Add(new object[] { tevkifatsizKdvTutari, tevkifatTutari, tevkifatOrani, tevkifatKodu, tevkifatAciklama });
                            }
                        }
                    }


                    // This list is built from the grouped rows, not from the lines, so its length
                    // equals the number of distinct (rate, code) pairs.
                    List<hm.common.Ubltr.Invoice21.TaxSubtotalType> wlstTST = new List<TaxSubtotalType>();
                    // The sequence numbers count the grouped rows from 1, not the line indexes.
                    int wsayac = 0;

                    // Rows come back in the order they were added, so the n-th subtotal describes
                    // the n-th distinct pair found among the lines.
                    foreach (DataRow dr in tevkifatlar.Rows)
                    {

                        // The counter is increased before it is used, so the first group gets 1;
                        // three groups give 1, 2 and 3.
                        wsayac++;

                        // Each group's subtotal takes its base, withheld amount and int rate from
                        // the row; Convert.ToDecimal turns rate 70 into 70. The TaxScheme Name is
                        // the first line's description for that pair, and the TaxTypeCode is the
                        // shared code.
                        TaxSubtotalType wtst = new TaxSubtotalType()
                        {
                            TaxableAmount = new TaxableAmountType()
                            {
                                currencyID = FaturaBilgisi.FaturaParaBirimi,                                     //FaturaParaBirimi
                                Value = Convert.ToDecimal(dr["TevkifatsizKdvTutari"])       //TevkifatsizKdvTutari
                            },
                            TaxAmount = new TaxAmountType()
                            {
                                currencyID = FaturaBilgisi.FaturaParaBirimi,                                     //FaturaParaBirimi
                                Value = Convert.ToDecimal(dr["TevkifatTutari"])           //TevkifatTutari
                            },
                            CalculationSequenceNumeric = new hm.common.Ubltr.Invoice21.CalculationSequenceNumericType
                            {
                                Value = wsayac
                            },
                            Percent = new PercentType1()
                            {
                                Value = Convert.ToDecimal(dr["TevkifatOrani"])            //TevkifatOrani
                            },
                            TaxCategory = new hm.common.Ubltr.Invoice21.TaxCategoryType
                            {
                                TaxScheme = new TaxSchemeType()
                                {
                                    Name = new hm.common.Ubltr.Invoice21.NameType1() { Value = dr["TevkifatAciklama"].ToString()},                                                 //TevkifatAciklama
                                    TaxTypeCode = new hm.common.Ubltr.Invoice21.TaxTypeCodeType() { Value = dr["TevkifatKodu"].ToString() }           //TevkifatKodu
                                },
                            }

                        };

                        wlstTST.Add(wtst);
                    }

                    // WithholdingTaxTotal is written only when at least one line has a code other
                    // than "0"; otherwise the element is left out completely.
                    if (wlstTST.Count > 0)//eger stok tevkifat açıklaması varsa ekle
                    {
                        // wmt carries StokTevkifatToplami as supplied. It agrees with the sum of
                        // the group amounts only if the caller computed it from the same lines.
                        wtt.TaxAmount = wmt;
                        wtt.TaxSubtotal = wlstTST.ToArray();

                        // Invoice-level withholding always goes into this single
                        // WithholdingTaxTotal, never across several totals.
                        invoice.WithholdingTaxTotal = new TaxTotalType[1] { wtt };

                    }




                    // LineExtensionAmount and TaxExclusiveAmount both take FaturaTutari, so the
                    // two are always equal here.
                    invoice.LegalMonetaryTotal = new hm.common.Ubltr.Invoice21.MonetaryTotalType
                    {
                        LineExtensionAmount = new hm.common.Ubltr.Invoice21.LineExtensionAmountType
                        {
                            currencyID = FaturaBilgisi.FaturaParaBirimi,                                 //FaturaParaBirimi
                            Value = Convert.ToDecimal(FaturaBilgisi.FaturaTutari)     //FaturaTutari
                        },
                        TaxExclusiveAmount = new hm.common.Ubltr.Invoice21.TaxExclusiveAmountType
                        {
                            currencyID = FaturaBilgisi.FaturaParaBirimi,                                //FaturaParaBirimi
                            Value = Convert.ToDecimal(FaturaBilgisi.FaturaTutari)     //FaturaTutari
                        },
                        TaxInclusiveAmount = new hm.common.Ubltr.Invoice21.TaxInclusiveAmountType
                        {
                            currencyID = FaturaBilgisi.FaturaParaBirimi,                                 //FaturaParaBirimi
                            Value = Convert.ToDecimal(FaturaBilgisi.FaturaVergilerDahilToplam)    //FaturaVergilerDahilToplam
                        },
                        AllowanceTotalAmount = new hm.common.Ubltr.Invoice21.AllowanceTotalAmountType
                        {
                            currencyID = FaturaBilgisi.FaturaParaBirimi,                                  //FaturaParaBirimi
                            Value = FaturaBilgisi.FaturaToplamIskonto           //FaturaToplamIskonto
                        },
                        PayableAmount = new hm.common.Ubltr.Invoice21.PayableAmountType
                        {
                            currencyID = FaturaBilgisi.FaturaParaBirimi,                                 //FaturaParaBirimi
                            Value = Convert.ToDecimal(FaturaBilgisi.FaturaOdenecekTutar)    //FaturaOdenecekTutar
                        }
                    };
                    #endregion

                    #region Stok Bilgileri

                    // Lines are collected here, and invoice.InvoiceLine is refreshed from this
                    // list after each line is added.
                    List<hm.common.Ubltr.Invoice21.InvoiceLineType> invoiceLineList = new List<hm.common.Ubltr.Invoice21.InvoiceLineType>();

                    // StokSirano sets the number of lines. Every Stok* list, and for exports every
                    // Teslim/Gtip/Tasima/Koli/Kap list, is indexed by u and must be at least that
                    // long.
                    for (int u = 0; u < FaturaBilgisi.StokSirano.Count(); u++)
                    {
                        // Each line's ID is StokSirano[u].ToString(), so line IDs follow the
                        // caller's numbering, not the loop index. The discount matching below
                        // compares against this same text. StokBirimKodu and StokAdi go through
                        // Convert.ToString, and the numeric fields through Convert.ToDecimal.
                        hm.common.Ubltr.Invoice21.InvoiceLineType invoiceLine = new hm.common.Ubltr.Invoice21.InvoiceLineType()
                        {
                            ID = new hm.common.Ubltr.Invoice21.IDType
                            {
                                Value = FaturaBilgisi.StokSirano[u].ToString()                          //StokSiraNo
                            },
                            InvoicedQuantity = new hm.common.Ubltr.Invoice21.InvoicedQuantityType
                            {
                                unitCode = Convert.ToString(FaturaBilgisi.StokBirimKodu[u]),          //StokBirimKodu
                                Value =  Convert.ToDecimal(FaturaBilgisi.StokMiktar[u])     //StokMiktar
                            },
                            LineExtensionAmount = new hm.common.Ubltr.Invoice21.LineExtensionAmountType
                            {
                                currencyID = FaturaBilgisi.FaturaParaBirimi,                             //FaturaParaBirimi
                                Value =  Convert.ToDecimal(FaturaBilgisi.StokKdvsizTutar[u])    //StokKdvsizTutar
                            },
                            TaxTotal = new hm.common.Ubltr.Invoice21.TaxTotalType
                            {
                                TaxAmount = new hm.common.Ubltr.Invoice21.TaxAmountType
                                {
                                    currencyID = FaturaBilgisi.FaturaParaBirimi,                         //FaturaParaBirimi
                                    Value =  Convert.ToDecimal(FaturaBilgisi.StokKdvTutari[u])  //StokKdvTutari
                                },
                                TaxSubtotal = new hm.common.Ubltr.Invoice21.TaxSubtotalType[]
                                { 
                                    new hm.common.Ubltr.Invoice21.TaxSubtotalType
                                    {
                                        // The line's VAT subtotal always uses the fixed code
                                        // "0015" and the name "KDV GERCEK", whatever the line's
                                        // rate.
                                        TaxableAmount = new hm.common.Ubltr.Invoice21.TaxableAmountType
                                        {
                                            currencyID = FaturaBilgisi.FaturaParaBirimi,                 //FaturaParaBirimi
                                            Value =  Convert.ToDecimal(FaturaBilgisi.StokKdvsizTutar[u])    //StokKdvsizTutar
                                        },
                                        TaxAmount = new hm.common.Ubltr.Invoice21.TaxAmountType
                                        {
                                            currencyID = FaturaBilgisi.FaturaParaBirimi,                 //FaturaParaBirimi
                                            Value =  Convert.ToDecimal(FaturaBilgisi.StokKdvTutari[u])  //StokKdvTutari
                                        },
                                        CalculationSequenceNumeric = new hm.common.Ubltr.Invoice21.CalculationSequenceNumericType
                                        {
                                            Value = 1
                                        },
                                        Percent = new hm.common.Ubltr.Invoice21.PercentType1
                                        {
                                            Value =  Convert.ToDecimal(FaturaBilgisi.StokKdvOrani[u]) //StokKdvOrani
                                        },
                                        TaxCategory = new TaxCategoryType()
                                        {
                                            TaxExemptionReasonCode=new hm.common.Ubltr.Invoice21.TaxExemptionReasonCodeType() { Value=FaturaBilgisi.StokIstisnaKodu[u]},//StokIstisnaKodu
                                            TaxExemptionReason=new hm.common.Ubltr.Invoice21.TaxExemptionReasonType() { Value=FaturaBilgisi.StokIstisnaAciklama[u]},//StokIstisnaAciklama
                                            TaxScheme=new TaxSchemeType
                                            {
                                                Name=new NameType1() { Value="KDV GERCEK"},
                                                TaxTypeCode=new TaxTypeCodeType() { Value="0015"}
                                            }
                                        }
                                    }
                                }
                            },
                            Item = new hm.common.Ubltr.Invoice21.ItemType
                            {
                                Name = new hm.common.Ubltr.Invoice21.NameType1
                                {
                                    Value = Convert.ToString(FaturaBilgisi.StokAdi[u])                           //StokAdi
                                },
                                SellersItemIdentification = new hm.common.Ubltr.Invoice21.ItemIdentificationType
                                {
                                    ID = new hm.common.Ubltr.Invoice21.IDType
                                    {
                                        Value = Convert.ToString(FaturaBilgisi.StokKod[u])                           //StokKod
                                    }
                                }
                            },
                            Price = new hm.common.Ubltr.Invoice21.PriceType
                            {
                                PriceAmount = new hm.common.Ubltr.Invoice21.PriceAmountType
                                {
                                    currencyID = FaturaBilgisi.FaturaParaBirimi,                             //FaturaParaBirimi
                                    Value =  Convert.ToDecimal(FaturaBilgisi.StokBirimFiyat[u])    //StokBirimFiyat
                                }
                            }
                        };


                        //stok otvli olarak eklendiyse data
                        TaxTotalType ottt = invoiceLine.TaxTotal;
                        // A new total and a new subtotal list are created for each line, so one
                        // line's withholding never carries over to the next.
                        TaxTotalType wwtt = new TaxTotalType();
                        // The line-level withholding amount starts as the invoice-wide
                        // StokTevkifatToplami and is set to this line's own amount below.
                        TaxAmountType wwmt = new TaxAmountType()
                        {
                            currencyID = FaturaBilgisi.FaturaParaBirimi,                                 //FaturaParaBirimi
                            Value = FaturaBilgisi.StokTevkifatToplami    //StokTevkifatToplami
                        };
                        // This list gets at most one entry per line, because only the code at
                        // index u is checked below.
                        List<hm.common.Ubltr.Invoice21.TaxSubtotalType> wwlstTST = new List<TaxSubtotalType>();

                        // An empty StokOtvKodu means no excise tax for the line. A null code is
                        // not empty, so it also takes this branch.
                        if (FaturaBilgisi.StokOtvKodu[u] != "")
                        {
                            // The index is captured in a local before the initializer reads it.
                            int tempindex = u;

                            // This keeps the line's VAT subtotal and adds a single excise
                            // entry after it.
                            ottt.TaxSubtotal = new TaxSubtotalType[2]
                            {
                                   ottt.TaxSubtotal[0],
                                   new TaxSubtotalType()
                                    {
                                        TaxableAmount=new TaxableAmountType() {
                                            currencyID = FaturaBilgisi.FaturaParaBirimi,                     //FaturaParaBirimi 
                                            Value=Convert.ToDecimal(FaturaBilgisi.StokOtvUygulananTutar[tempindex])//StokOtvUygulananTutar
                                        },
                                        TaxAmount=new TaxAmountType() {
                                            currencyID = FaturaBilgisi.FaturaParaBirimi,                     //FaturaParaBirimi
                                            Value=Convert.ToDecimal(FaturaBilgisi.StokOtvTutari[tempindex])//StokOtvTutari
                                        },
                                        CalculationSequenceNumeric=new CalculationSequenceNumericType() {Value=tempindex+2 },
                                        Percent=new PercentType1() {
                                            Value = Convert.ToDecimal(FaturaBilgisi.StokOtvOrani[tempindex])    //StokOtvOranı                                    
                                        },
                                        TaxCategory=new TaxCategoryType()
                                        {
                                            TaxScheme=new TaxSchemeType()
                                            {
                                                Name=new NameType1() {Value=FaturaBilgisi.StokOtvAciklama[tempindex]},//StokOtvAciklama
                                                TaxTypeCode=new TaxTypeCodeType() {Value=FaturaBilgisi.StokOtvKodu[tempindex] }//StokOtvKodu
                                            }
                                        },
                                        
                                    }
                            };
                        }




                        //Stok tevkifatı varsa efatura a bu kısım eklenmelidir..Eğer yoksa hiç eklenmemelidir.   
                        if (FaturaBilgisi.StokTevkifatKodu.Count > 0)
                        {
                            // With a non-empty StokTevkifatKodu this indexes by u, so the list
                            // must be at least as long as StokSirano.
                            if (FaturaBilgisi.StokTevkifatKodu[u] != "0")
                            {
                                // The subtotal copies the line's own base, withheld amount, rate,
                                // description and code at index u. Its sequence number is u + 1,
                                // so the third line (u = 2) gets 3 even when it is the only line
                                // with withholding.
                                TaxSubtotalType wwtst = new TaxSubtotalType()
                                {
                                    TaxableAmount = new TaxableAmountType()
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                                     //FaturaParaBirimi
                                        Value = Convert.ToDecimal(FaturaBilgisi.StokTevkifatsizKdvTutari[u])       //StokTevkifatsizKdvTutari
                                    },
                                    TaxAmount = new TaxAmountType()
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                                     //FaturaParaBirimi
                                        Value = Convert.ToDecimal(FaturaBilgisi.StokTevkifatTutari[u])           //StokTevkifatTutari
                                    },
                                    CalculationSequenceNumeric = new hm.common.Ubltr.Invoice21.CalculationSequenceNumericType
                                    {
                                        Value = u+1
                                    },
                                    Percent = new PercentType1()
                                    {
                                        Value = Convert.ToDecimal(FaturaBilgisi.StokTevkifatOrani[u])            //StokTevkifatOrani
                                    },
                                    TaxCategory = new hm.common.Ubltr.Invoice21.TaxCategoryType
                                    {
                                        TaxScheme = new TaxSchemeType()
                                        {
                                            Name = new hm.common.Ubltr.Invoice21.NameType1() { Value = FaturaBilgisi.StokTevkifatAciklama[u]},                                                 //StokTevkifatAciklama
                                            TaxTypeCode = new hm.common.Ubltr.Invoice21.TaxTypeCodeType() {Value = FaturaBilgisi.StokTevkifatKodu[u] }           //StokTevkifatKodu
                                        },
                                    }

                                };
                                // This line's single withholding entry is stored here.
                                wwlstTST.Add(wwtst);
                                // The invoice-wide default is replaced with this line's own
                                // withheld amount, so the line's total equals its one subtotal.
                                // For example, StokTevkifatTutari[u] of 18 sets the total to 18.
                                wwmt.Value = Convert.ToDecimal(FaturaBilgisi.StokTevkifatTutari[u]);
                            }
                        }

                        // A line with no withholding entry leaves WithholdingTaxTotal unset.
                        if (wwlstTST.Count > 0)//eger stok tevkifat açıklaması varsa ekle
                        {
                            // The line-level TaxAmount and TaxSubtotal are set together, and only
                            // when an entry exists.
                            wwtt.TaxAmount = wwmt;
                            wwtt.TaxSubtotal = wwlstTST.ToArray();

                            // Only this line's new TaxTotalType is attached, as a one-element
                            // array.
                            invoiceLine.WithholdingTaxTotal = new TaxTotalType[1] { wwtt };

                        }

                        //İhracat
                        if (FaturaBilgisi.FaturaTuru == "IHRACAT")
                        {
                            #region Alıcı Bilgileri (IHRACATTA ALICI BİLGİLERİ ALICI PARTY İÇERİSİNDEN EKLENMELI...)
                            // For exports the buyer party is rebuilt for every line, each time
                            // from the same header fields, so the last line's copy is the one
                            // kept. With no lines it is never set.
                            invoice.BuyerCustomerParty = new hm.common.Ubltr.Invoice21.CustomerPartyType()
                            {
                                Party = new hm.common.Ubltr.Invoice21.PartyType
                                {
                                    PartyIdentification = new hm.common.Ubltr.Invoice21.PartyIdentificationType[]
                                    {
                                        new hm.common.Ubltr.Invoice21.PartyIdentificationType
                                        {
                                            // The fixed PARTYTYPE/EXPORT identification marks the
                                            // buyer as an export party; the buyer's own tax number
                                            // goes into PartyLegalEntity.CompanyID instead.
                                            ID = new hm.common.Ubltr.Invoice21.IDType
                                            {
                                                schemeID = "PARTYTYPE",
                                                Value = "EXPORT"
                                            }
                                        },
                                    },
                                    PartyName = new hm.common.Ubltr.Invoice21.PartyNameType
                                    {
                                        Name = new hm.common.Ubltr.Invoice21.NameType1
                                        {
                                            Value = FaturaBilgisi.AliciUnvani              //AliciUnvani
                                        }
                                    },
                                    PostalAddress = new hm.common.Ubltr.Invoice21.AddressType
                                    {
                                        BuildingName = new hm.common.Ubltr.Invoice21.BuildingNameType
                                        {
                                            Value = FaturaBilgisi.AliciAdresi             //AliciAdresi
                                        },
                                        CitySubdivisionName = new hm.common.Ubltr.Invoice21.CitySubdivisionNameType
                                        {
                                            Value = FaturaBilgisi.AliciIlce               //AliciIlce
                                        },
                                        CityName = new hm.common.Ubltr.Invoice21.CityNameType
                                        {
                                            Value = FaturaBilgisi.AliciIl                 //AliciIl
                                        },
                                        Country = new hm.common.Ubltr.Invoice21.CountryType
                                        {
                                            IdentificationCode = new hm.common.Ubltr.Invoice21.IdentificationCodeType
                                            {
                                                Value = FaturaBilgisi.AliciUlkeKodu       //AliciUlkeKodu
                                            },
                                            Name = new hm.common.Ubltr.Invoice21.NameType1
                                            {
                                                Value = FaturaBilgisi.AliciUlke           //AliciUlke
                                            }
                                        }
                                    },
                                    PartyLegalEntity = new hm.common.Ubltr.Invoice21.PartyLegalEntityType[]
                                    {
                                        new hm.common.Ubltr.Invoice21.PartyLegalEntityType
                                        {
                                            // The registration name repeats AliciUnvani, the same
                                            // value used in PartyName.
                                            RegistrationName = new hm.common.Ubltr.Invoice21.RegistrationNameType
                                            {
                                                Value = FaturaBilgisi.AliciUnvani         //AliciUnvani
                                            },
                                            CompanyID = new hm.common.Ubltr.Invoice21.CompanyIDType
                                            {
                                                Value = FaturaBilgisi.AliciTcNo_Vkn       //AliciTcNo_Vkn
                                            }
                                        }
                                    },
                                    Person = new hm.common.Ubltr.Invoice21.PersonType
                                    {
                                        FirstName = new hm.common.Ubltr.Invoice21.FirstNameType
                                        {
                                            Value = FaturaBilgisi.AliciAdi                //AliciAdi
                                        },
                                        FamilyName = new hm.common.Ubltr.Invoice21.FamilyNameType
                                        {
                                            Value = FaturaBilgisi.AliciSoyadi             //AliciSoyadi
                                        }
                                    }
                                }
                            };
                            #endregion

                            #region Teslim Bilgileri
                            // Delivery is set per line from that line's delivery lists, so
                            // different lines can carry different addresses and terms.
                            invoiceLine.Delivery = new hm.common.Ubltr.Invoice21.DeliveryType[1]
                            {
                                new hm.common.Ubltr.Invoice21.DeliveryType
                                {
                                    // Only the address text, the city and the country name are
                                    // filled. BuildingNumber and CitySubdivisionName are created
                                    // as empty elements, and TeslimAdres[u] goes into
                                    // BuildingName.
                                    DeliveryAddress = new hm.common.Ubltr.Invoice21.AddressType
                                    {
                                        BuildingName = new hm.common.Ubltr.Invoice21.BuildingNameType
                                        {
                                            Value = FaturaBilgisi.TeslimAdres[u]      //TeslimAdres
                                        },
                                        BuildingNumber = new hm.common.Ubltr.Invoice21.BuildingNumberType(),
                                        CitySubdivisionName = new hm.common.Ubltr.Invoice21.CitySubdivisionNameType(),
                                        CityName = new hm.common.Ubltr.Invoice21.CityNameType
                                        {
                                            Value = FaturaBilgisi.TeslimIl[u]         //TeslimIl
                                        },
                                        Country = new hm.common.Ubltr.Invoice21.CountryType
                                        {
                                            Name = new hm.common.Ubltr.Invoice21.NameType1
                                            {
                                                Value = FaturaBilgisi.TeslimUlke[u]   //TeslimUlke
                                            }
                                        }
                                    },
                                    DeliveryTerms = new hm.common.Ubltr.Invoice21.DeliveryTermsType[]
                                    {
                                        new hm.common.Ubltr.Invoice21.DeliveryTermsType
                                        {
                                            // TeslimSarti is written as the INCOTERMS delivery
                                            // term ID.
                                            ID = new hm.common.Ubltr.Invoice21.IDType
                                            {
                                                schemeID = "INCOTERMS",
                                                Value = FaturaBilgisi.TeslimSarti[u]
                                            }
                                        }
                                    },
                                    Shipment = new hm.common.Ubltr.Invoice21.ShipmentType[]
                                    {
                                        new hm.common.Ubltr.Invoice21.ShipmentType()
                                        {
                                            // The shipment ID is created empty.
                                            ID = new hm.common.Ubltr.Invoice21.IDType(),
                                            GoodsItem = new hm.common.Ubltr.Invoice21.GoodsItemType[]
                                            {
                                                new hm.common.Ubltr.Invoice21.GoodsItemType
                                                {
                                                    // The customs ID comes from GtipNo[u].
                                                    RequiredCustomsID = new hm.common.Ubltr.Invoice21.RequiredCustomsIDType
                                                    {
                                                        Value = FaturaBilgisi.GtipNo[u]
                                                    }
                                                }
                                            },
                                            ShipmentStage = new hm.common.Ubltr.Invoice21.ShipmentStageType[]
                                            {
                                                new hm.common.Ubltr.Invoice21.ShipmentStageType
                                                {
                                                    // The transport mode comes from TasimaSekli[u].
                                                    TransportModeCode = new hm.common.Ubltr.Invoice21.TransportModeCodeType
                                                    {
                                                        Value = FaturaBilgisi.TasimaSekli[u]
                                                    }
                                                }
                                            },
                                            TransportHandlingUnit = new hm.common.Ubltr.Invoice21.TransportHandlingUnitType[]
                                            {
                                                new hm.common.Ubltr.Invoice21.TransportHandlingUnitType
                                                {
                                                    // Each line has exactly one package entry.
                                                    ActualPackage = new hm.common.Ubltr.Invoice21.PackageType[]
                                                    {
                                                        new hm.common.Ubltr.Invoice21.PackageType
                                                        {
                                                            // KoliAdeti goes through Convert.ToDecimal, so a
                                                            // non-numeric value throws here.
                                                            Quantity = new hm.common.Ubltr.Invoice21.QuantityType2
                                                            {
                                                                Value = Convert.ToDecimal(FaturaBilgisi.KoliAdeti[u])	//KoliAdeti
                                                            },
                                                            PackagingTypeCode = new hm.common.Ubltr.Invoice21.PackagingTypeCodeType
                                                            {
                                                                Value = FaturaBilgisi.KapCinsi[u]	//KapCinsi
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            };
                            #endregion
                        }

                        #region Iskonto

                        //Satır bazında isknto bilgilerini ekliyoruz.
                        List<hm.common.Ubltr.Invoice21.AllowanceChargeType> IskontoList = new List<hm.common.Ubltr.Invoice21.AllowanceChargeType>();
                        //ilk iskonto
                        for (int o = 0; o < FaturaBilgisi.StokSirano.Count(); o++)
                        {
                            // This scans every index o, not just u, so a line collects every
                            // discount whose IskontoSirano value equals its StokSirano. Each of
                            // the six Iskonto*, StokIskontoOrani*, StokIskontoTutari* and
                            // StokIskontoUygulananTutar* lists must be at least as long as
                            // StokSirano. A rate of 0 or below skips the entry.
                            if (FaturaBilgisi.StokSirano[u].ToString() == FaturaBilgisi.IskontoSirano[o].ToString() && FaturaBilgisi.StokIskontoOrani[o] > 0)
                            {
                                // ChargeIndicator false makes this an allowance (a discount), not
                                // a charge.
                                hm.common.Ubltr.Invoice21.AllowanceChargeType allowanceCharge1 = new hm.common.Ubltr.Invoice21.AllowanceChargeType
                                {
                                    ChargeIndicator = new hm.common.Ubltr.Invoice21.ChargeIndicatorType { Value = false },
                                    MultiplierFactorNumeric = new hm.common.Ubltr.Invoice21.MultiplierFactorNumericType
                                    {
                                        Value = FaturaBilgisi.StokIskontoOrani[o]
                                    },
                                    Amount = new hm.common.Ubltr.Invoice21.AmountType2
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value = FaturaBilgisi.StokIskontoTutari[o]          //StokIskontoTutari
                                    },
                                    BaseAmount = new hm.common.Ubltr.Invoice21.BaseAmountType
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value =  FaturaBilgisi.StokIskontoUygulananTutar[o] //StokIskontoUygulananTutar
                                    }
                                };

                                // The discounts are added in slot order 1 to 6 for each o, so the
                                // list is ordered by o first and by slot second.
                                IskontoList.Add(allowanceCharge1);
                            }
                            //eklentinin devamı diğer 5 tanesi
                            if (FaturaBilgisi.StokSirano[u].ToString() == FaturaBilgisi.IskontoSirano2[o].ToString() && FaturaBilgisi.StokIskontoOrani2[o] > 0)
                            {
                                // Slot 2 builds the same kind of allowance as slot 1 from the
                                // lists ending in 2. The match uses IskontoSirano2[o], so one
                                // index o can carry discounts for different lines in different
                                // slots.
                                hm.common.Ubltr.Invoice21.AllowanceChargeType allowanceCharge2 = new hm.common.Ubltr.Invoice21.AllowanceChargeType
                                {
                                    ChargeIndicator = new hm.common.Ubltr.Invoice21.ChargeIndicatorType { Value = false },
                                    MultiplierFactorNumeric = new hm.common.Ubltr.Invoice21.MultiplierFactorNumericType
                                    {
                                        Value = FaturaBilgisi.StokIskontoOrani2[o]
                                    },
                                    Amount = new hm.common.Ubltr.Invoice21.AmountType2
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value = FaturaBilgisi.StokIskontoTutari2[o]         //StokIskontoTutari2
                                    },
                                    BaseAmount = new hm.common.Ubltr.Invoice21.BaseAmountType
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value = FaturaBilgisi.StokIskontoUygulananTutar2[o] //StokIskontoUygulananTutar2
                                    }
                                };

                                // Slot 2's entry goes in right after slot 1's for the same o,
                                // which keeps the slot order within each o.
                                IskontoList.Add(allowanceCharge2);
                            }

                            // Each slot is tested on its own, so one o can add up to six
                            // allowances to a line. For example, matches in slots 1 and 3 add two
                            // entries, slot 1 first.
                            if (FaturaBilgisi.StokSirano[u].ToString() == FaturaBilgisi.IskontoSirano3[o].ToString() && FaturaBilgisi.StokIskontoOrani3[o] > 0)
                            {
                                // MultiplierFactorNumeric takes StokIskontoOrani3[o] as given.
                                // Amount and BaseAmount are copied from the caller rather than
                                // computed, so the rate, the amount and the base are never checked
                                // against each other.
                                hm.common.Ubltr.Invoice21.AllowanceChargeType allowanceCharge3 = new hm.common.Ubltr.Invoice21.AllowanceChargeType
                                {
                                    ChargeIndicator = new hm.common.Ubltr.Invoice21.ChargeIndicatorType { Value = false },
                                    MultiplierFactorNumeric = new hm.common.Ubltr.Invoice21.MultiplierFactorNumericType
                                    {
                                        Value = FaturaBilgisi.StokIskontoOrani3[o]
                                    },
                                    Amount = new hm.common.Ubltr.Invoice21.AmountType2
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value = FaturaBilgisi.StokIskontoTutari3[o]         //StokIskontoTutari3
                                    },
                                    BaseAmount = new hm.common.Ubltr.Invoice21.BaseAmountType
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value = FaturaBilgisi.StokIskontoUygulananTutar3[o] //StokIskontoUygulananTutar3
                                    }
                                };

                                // Like the other slots, slot 3's allowance is appended to the same
                                // list for this line.
                                IskontoList.Add(allowanceCharge3);
                            }

                            // Both sides of the match go through ToString(), so sequence numbers
                            // are matched by text. For example, 4 and "4" match, but "04" does not
                            // match 4.
                            if (FaturaBilgisi.StokSirano[u].ToString() == FaturaBilgisi.IskontoSirano4[o].ToString() && FaturaBilgisi.StokIskontoOrani4[o] > 0)
                            {
                                // Slot 4's BaseAmount is the amount its rate applies to, taken
                                // from StokIskontoUygulananTutar4[o].
                                hm.common.Ubltr.Invoice21.AllowanceChargeType allowanceCharge4 = new hm.common.Ubltr.Invoice21.AllowanceChargeType
                                {
                                    ChargeIndicator = new hm.common.Ubltr.Invoice21.ChargeIndicatorType { Value = false },
                                    MultiplierFactorNumeric = new hm.common.Ubltr.Invoice21.MultiplierFactorNumericType
                                    {
                                        Value = FaturaBilgisi.StokIskontoOrani4[o]
                                    },
                                    Amount = new hm.common.Ubltr.Invoice21.AmountType2
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value = FaturaBilgisi.StokIskontoTutari4[o]         //StokIskontoTutari4
                                    },
                                    BaseAmount = new hm.common.Ubltr.Invoice21.BaseAmountType
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value = FaturaBilgisi.StokIskontoUygulananTutar4 [o]//StokIskontoUygulananTutar4
                                    }
                                };

                                // Slot 4's entry is appended after any from slots 1 to 3 for the
                                // same o.
                                IskontoList.Add(allowanceCharge4);
                            }

                            // These checks run for every o on every line. With 100 lines there are
                            // 10,000 sequence-number comparisons per slot for one invoice.
                            if (FaturaBilgisi.StokSirano[u].ToString() == FaturaBilgisi.IskontoSirano5[o].ToString() && FaturaBilgisi.StokIskontoOrani5[o] > 0)
                            {
                                // Slot 5 follows the same layout. Amount and BaseAmount always
                                // carry the invoice currency.
                                hm.common.Ubltr.Invoice21.AllowanceChargeType allowanceCharge5 = new hm.common.Ubltr.Invoice21.AllowanceChargeType
                                {
                                    ChargeIndicator = new hm.common.Ubltr.Invoice21.ChargeIndicatorType { Value = false },
                                    MultiplierFactorNumeric = new hm.common.Ubltr.Invoice21.MultiplierFactorNumericType
                                    {
                                        Value = FaturaBilgisi.StokIskontoOrani5[o]
                                    },
                                    Amount = new hm.common.Ubltr.Invoice21.AmountType2
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value = FaturaBilgisi.StokIskontoTutari5[o]         //StokIskontoTutari5
                                    },
                                    BaseAmount = new hm.common.Ubltr.Invoice21.BaseAmountType
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value =  FaturaBilgisi.StokIskontoUygulananTutar5[o] //StokIskontoUygulananTutar5
                                    }
                                };

                                // Slot 5's entry is appended after any earlier slots for the same
                                // o.
                                IskontoList.Add(allowanceCharge5);
                            }

                            // Slot 6 is the last discount slot checked for each o.
                            if (FaturaBilgisi.StokSirano[u].ToString() == FaturaBilgisi.IskontoSirano6[o].ToString() && FaturaBilgisi.StokIskontoOrani6[o] > 0)
                            {
                                // Slot 6 builds the allowance from the lists ending in 6, in the
                                // same layout as the other slots.
                                hm.common.Ubltr.Invoice21.AllowanceChargeType allowanceCharge6 = new hm.common.Ubltr.Invoice21.AllowanceChargeType
                                {
                                    ChargeIndicator = new hm.common.Ubltr.Invoice21.ChargeIndicatorType { Value = false },
                                    MultiplierFactorNumeric = new hm.common.Ubltr.Invoice21.MultiplierFactorNumericType
                                    {
                                        Value = FaturaBilgisi.StokIskontoOrani6[o]
                                    },
                                    Amount = new hm.common.Ubltr.Invoice21.AmountType2
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value =  FaturaBilgisi.StokIskontoTutari6[o]        //StokIskontoTutari6
                                    },
                                    BaseAmount = new hm.common.Ubltr.Invoice21.BaseAmountType
                                    {
                                        currencyID = FaturaBilgisi.FaturaParaBirimi,                    //FaturaParaBirimi
                                        Value = FaturaBilgisi.StokIskontoUygulananTutar6[o] //StokIskontoUygulananTutar6
                                    }
                                };

                                // After slot 6 the loop moves to the next o, so entries for a
                                // higher o always come after every slot of a lower one.
                                IskontoList.Add(allowanceCharge6);
                            }
                        }

                        // A line with no matching discount gets an empty array, not a missing
                        // element.
                        invoiceLine.AllowanceCharge = IskontoList.ToArray();
                        #endregion

                        #region Aciklama

                        // A new list is created for each line, so notes never carry over from one
                        // line to the next.
                        List<hm.common.Ubltr.Invoice21.NoteType> noteList = new List<hm.common.Ubltr.Invoice21.NoteType>();
                        // Every line gets exactly one note, even when StokAciklama[u] is empty or
                        // null.
                        noteList.Add(new hm.common.Ubltr.Invoice21.NoteType
                        {
                            Value = FaturaBilgisi.StokAciklama[u]
                        });
                        // A line's Note is always a one-element array.
                        invoiceLine.Note = noteList.ToArray();

                        #endregion
                        // The line is added only after all of its optional parts are set. The list
                        // holds a reference, and ToArray below copies references rather than the
                        // lines themselves.
                        invoiceLineList.Add(invoiceLine);

                        // InvoiceLine and LineCountNumeric are set again after each line added, so
                        // they end up covering all lines. With StokSirano empty, neither is set.
                        invoice.InvoiceLine = invoiceLineList.ToArray();

                        // LineCountNumeric equals the number of lines built so far, so after the
                        // loop it equals StokSirano.Count: three lines give 3.
                        invoice.LineCountNumeric = new hm.common.Ubltr.Invoice21.LineCountNumericType
                        {
                            Value = invoiceLineList.Count
                        };
                    }
                    #endregion



                    // The invoice joins the result before serializing and saving, so one that then
                    // fails there is still in the returned list.
                    invoiceList.Add(invoice);

                    // The XML is produced once and reused by the preview and send branches.
                    string faturaXML = invoice.Serialize();

                    // Durum is compared case-sensitively, so a value such as "xmlkaydet" matches
                    // no branch, and the invoice is only added to the list.
                    if (Durum == "XmlKaydet")
                    {
                        // The path is DosyaYolu, a backslash, belgeno and ".xml": DosyaYolu D and
                        // ID X give D\X.xml. A DosyaYolu that already ends in a backslash gives a
                        // doubled separator.
                        invoice.SaveToFile(DosyaYolu + "\\" + belgeno + ".xml");
                    }
                    else if (Durum == "PdfGoruntule")
                    {
                        // FaturaBilgisi.XML is overwritten on every pass, so after a multi-invoice
                        // call it holds only the last invoice.
                        FaturaBilgisi.XML = faturaXML;
                    }
                    else if (Durum == "FaturaGonder")
                    {
                        // Any type other than EARSIV, including a lower-case "earsiv", goes
                        // through the mailbox prefix check.
                        if (FaturaBilgisi.FaturaTuru != "EARSIV")
                        {
                            // "urn:mail:" is added unless the mailbox is "defaultpk" or already
                            // carries the prefix. A null mailbox becomes plain "urn:mail:". This
                            // changes the shared FaturaBilgisi, so the prefix check is what keeps
                            // later passes from adding it a second time.
                            if (FaturaBilgisi.ZarfPostaKutusu != "defaultpk" && !(FaturaBilgisi.ZarfPostaKutusu ?? "").StartsWith("urn:mail:"))
                            {
                                // A mailbox value M becomes "urn:mail:M" on the first invoice and
                                // keeps that value on every later pass.
                                FaturaBilgisi.ZarfPostaKutusu = "urn:mail:" + FaturaBilgisi.ZarfPostaKutusu;
                            }
                        }

                        // Each invoice is sent on its own as soon as it is built, so a failure
                        // partway leaves the earlier ones already sent.
                        Current_SendInvoiceMultiTest(faturaXML, 1, false, null, FaturaBilgisi.ZarfPostaKutusu, FaturaBilgisi.GondericiPostaKutusu, null, FaturaBilgisi.ZarfVknNo, FaturaBilgisi.GondericiTcNo_Vkn);
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining invoices. It is shown in a message box and
                // logged, then the partial list is returned.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                // The log entry gets the step name, the current time as text, the full exception
                // text, four empty strings and the method name. MessageBox.Show blocks until the
                // box is closed, so the log entry is written only after the user dismisses it.
                HataKayitlariKaydet("Xml Oluşturma", DateTime.Now.ToString(), ex.ToString(), "", "", "", "", "CreateInvoiceTypeTestObject");
            }




            // Nothing is rethrown; callers must compare the list length with count to detect a
            // failure.
            return invoiceList;
        }
    }
}
