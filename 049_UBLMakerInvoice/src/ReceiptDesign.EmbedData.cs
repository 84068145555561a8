namespace UBLMaker.Invoice
{
    public partial class ReceiptDesign
    {
        /// <summary>
        /// The XSLT design of the invoice as Base64 text; DocumentReference decodes it into the
        /// embedded attachment.
        /// </summary>
        public string EmbedData { get; set; }

        public ReceiptDesign(string embedData)
        {
            EmbedData = embedData;
        }
    }
}
