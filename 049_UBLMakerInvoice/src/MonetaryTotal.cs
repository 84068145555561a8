/*
 * Turns four totals into a UBL MonetaryTotalType: the line extension, tax-exclusive, tax-inclusive
 * and payable amounts, each tagged with Curr's code, which defaults to TRY. Each read of
 * LegalMonetaryTotal builds a new object from the current values, so a change to them shows in the
 * next read. No amount is computed here or checked against another.
 */
using hm.common.Ubltr.Invoice21;

namespace UBLMaker.Invoice
{
    /// <summary>
    /// Invoice totals as given; LegalMonetaryTotal writes them in one currency, Curr.
    /// </summary>
    public class MonetaryTotal
    {
        public string Curr { get; set; } = "TRY";

        public decimal LineEx { get; set; }
        public decimal TaxEx { get; set; }
        public decimal TaxIn { get; set; }
        public decimal Payable { get; set; }

        public MonetaryTotalType LegalMonetaryTotal
        {
            get
            {
                return new MonetaryTotalType()
                {
                    LineExtensionAmount = new LineExtensionAmountType() { Value = LineEx, currencyID = Curr },
                    TaxExclusiveAmount = new TaxExclusiveAmountType() { Value = TaxEx, currencyID = Curr },
                    TaxInclusiveAmount = new TaxInclusiveAmountType() { Value = TaxIn, currencyID = Curr },
                    PayableAmount = new PayableAmountType() { Value = Payable, currencyID = Curr }
                };
            }
        }
    }
}
