using hm.common.Ubltr.Invoice21;

namespace UBLMaker.Invoice
{
    /// <summary>
    /// One invoice line; InvoiceLineType maps it with its own tax (Taxo) to the UBL line.
    /// </summary>
    public class InvLine
    {
        public string Curr { get; set; } = "TRY";

        public string ID { get; set; }
        public string ItemName { get; set; }
        public string ItemDesc { get; set; }
        public decimal LineEx { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
        public Tax Taxo { get; set; }

        /// <summary>
        /// Amounts are copied as given, not recomputed from Quantity and Price. A blank ItemDesc
        /// leaves out the item description; a null Taxo leaves out the line tax total.
        /// </summary>
        public InvoiceLineType InvoiceLineType
        {
            get
            {
                return new InvoiceLineType()
                {
                    ID = new IDType() { Value = ID },
                    InvoicedQuantity = new InvoicedQuantityType() { Value = Quantity, unitCode = Unit },
                    LineExtensionAmount = new LineExtensionAmountType() { Value = LineEx, currencyID = Curr },
                    TaxTotal = Taxo != null ? Taxo.TaxTotal : null,
                    Item = new ItemType()
                    {
                        Description = string.IsNullOrWhiteSpace(ItemDesc) ? null : new DescriptionType[] { new DescriptionType() { Value = ItemDesc } },
                        Name = new NameType1() { Value = ItemName }
                    },
                    Price = new PriceType()
                    {
                        PriceAmount = new PriceAmountType() { Value = Price, currencyID = Curr }
                    }
                };
            }
        }
    }
}
