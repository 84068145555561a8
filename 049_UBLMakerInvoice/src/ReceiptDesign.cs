/*
 * Supplies the invoice design template as a UBL document reference that carries an XSLT stylesheet
 * as an embedded Base64 attachment. The attachment bytes come from the text in EmbedData, a member
 * of this partial class. Each read of the property builds a new reference object.
 */
using hm.common.Ubltr.Invoice21;
using System;

namespace UBLMaker.Invoice
{
    public partial class ReceiptDesign
    {
        /// <summary>
        /// UBL TR Fatura
        /// 1.2   Eİrasl Fatura tasarım şablonu bilgileri
        /// İrsaliyede "WayBillReference-->DocumentReference indir. Ama burada başı büyük DocumentReference
        /// </summary>
        public DocumentReferenceType DocumentReference
        {
            // Each read makes a new upper-case GUID for the ID, so two reads give references with
            // different IDs. The issue date is a fixed constant, not the current date.
            get
            {
                // Convert.FromBase64String throws if EmbedData is null or is not valid Base64, so
                // the getter fails on such input.
                var result = new DocumentReferenceType()
                {
                    ID = new IDType()
                    {
                        Value = Guid.NewGuid().ToString().ToUpper()
                    },
                    IssueDate = new IssueDateType()
                    {
                        Value = new DateTime(2019, 11, 1)
                    },
                    DocumentType = new DocumentTypeType()
                    {
                        Value = "XSLT"
                    },

                    Attachment = new AttachmentType()
                    {
                        EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType()
                        {
                            mimeCode = "application/xml",
                            encodingCode = "Base64",
                            characterSetCode = "UTF-8",
                            filename = ".xslt",
                            Value = Convert.FromBase64String(EmbedData)
                        }


                    }

                };
                return result;
            }
        }
    }
}
