using hm.common.Ubltr.Invoice21;
using System;

namespace UBLMaker.Invoice
{
    /// <summary>
    /// An additional document reference of the invoice (e-archive send type, despatch note, ...).
    /// </summary>
    public class DocumentReference
    {
        public string ID { get; set; }
        public DateTime IssueDate { get; set; }
        public string DocTypeCode { get; set; }
        public string DocType { get; set; }

        /// <summary>
        /// A blank DocTypeCode or DocType leaves that element out.
        /// </summary>
        public DocumentReferenceType DocumentRefType
        {
            get
            {
                return new DocumentReferenceType()
                {
                    ID = new IDType() { Value = ID },
                    IssueDate = new IssueDateType() { Value = IssueDate },
                    DocumentTypeCode = string.IsNullOrWhiteSpace(DocTypeCode) ? null : new DocumentTypeCodeType() { Value = DocTypeCode },
                    DocumentType = string.IsNullOrWhiteSpace(DocType) ? null : new DocumentTypeType() { Value = DocType }
                };
            }
        }
    }
}
