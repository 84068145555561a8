/*
 * Builds an invoice-level UBL TaxTotalType from a stored total amount and a list of TaxSub items,
 * each of which supplies one subtotal.
 */
using hm.common.Ubltr.Invoice21;
using System.Collections.Generic;
using System.Linq;

namespace UBLMaker.Invoice
{
    public class Tax
    {
        /// <summary>
        /// Currency code on the total amount; defaults to TRY.
        /// </summary>
        public string Curr { get; set; } = "TRY";

        //1
        public decimal TaxAmount { get; set; }

        //2
        public List<TaxSub> SubTax { get; set; }

        public TaxTotalType TaxTotal
        {

            get
            {
                // SubTax must be set before this is read, because Select throws on a null list.
                // TaxAmount is written as given and is not summed from the subtotals.
                return new TaxTotalType()
                {
                    TaxAmount = new TaxAmountType() { Value = TaxAmount, currencyID = Curr },
                    TaxSubtotal = SubTax.Select(x => x.TaxSubTotal).ToArray()
                };
            }
        }
    }
}
