/*
 * Holds one tax subtotal and maps it to a UBL TaxSubtotalType, which Tax gathers into its total.
 * The attached TaxScheme supplies the type code and the name looked up from that code. Optional
 * values that are unset are left out of the result.
 */
using hm.common.Ubltr.Invoice21;

namespace UBLMaker.Invoice
{
    public class TaxSub
    {
        /// <summary>
        /// Currency written on both the taxable amount and the tax amount; defaults to TRY.
        /// </summary>
        public string Curr { get; set; } = "TRY";


        //Zorunlu Alanlar:
        public decimal Matrah { get; set; }

        /// <summary>
        /// Stored as given; nothing here checks it against Matrah and Perc.
        /// </summary>
        public decimal TaxAmount { get; set; }

        //Opsiyonel Alanlar
        public decimal? CalcSeq { get; set; }

        /// <summary>
        /// A plain percentage. In the sample below, 20 applied to a taxable amount of 130.22 gives
        /// 26.044, which is stated as 26.04.
        /// </summary>
        public decimal Perc { get; set; }



        /// <summary>
        /// A null, empty or whitespace-only value leaves out the exemption reason element. The code
        /// below is handled the same way.
        /// </summary>
        public string TaxExemp { get; set; }

        public string TaxExempCode { get; set; }



        /// <summary>
        /// When this is null, the TaxScheme element is left out. A TypeCode with no match gives an
        /// empty Name.
        /// </summary>
        public TaxScheme taxScheme { get; set; }




        //        <cac:TaxSubtotal>

        //    <cbc:TaxableAmount currencyID = "TRY" > 130.22 </ cbc:TaxableAmount >

        //    <cbc:TaxAmount currencyID = "TRY" > 26.04 </ cbc:TaxAmount >

        //    <cbc:CalculationSequenceNumeric> 0 </ cbc:CalculationSequenceNumeric >

        //    <cbc:Percent> 20 </ cbc:Percent >

        //    <cac:TaxCategory>

        //        <cbc:TaxExemptionReason> 349 - KDV Hariç Diğer Vergi ve Fonlar </ cbc:TaxExemptionReason >

        //        <cbc:TaxExemptionReasonCode> 349 </ cbc:TaxExemptionReasonCode >

        //        <cac:TaxScheme>

        //            <cbc:Name> KDV</ cbc:Name >

        //            <cbc:TaxTypeCode> 0015 </ cbc:TaxTypeCode >

        //        </ cac:TaxScheme >

        //    </ cac:TaxCategory >

        //</ cac:TaxSubtotal >

        public TaxSubtotalType TaxSubTotal
        {
            get
            {
                // A null CalcSeq drops CalculationSequenceNumeric. Percent is always written, so
                // an unset Perc is output as 0.
                return new TaxSubtotalType()
                {
                    TaxableAmount = new TaxableAmountType() { Value = Matrah, currencyID = Curr },
                    TaxAmount = new TaxAmountType() { Value = TaxAmount, currencyID = Curr },
                    CalculationSequenceNumeric = CalcSeq == null ? null : new CalculationSequenceNumericType() { Value = CalcSeq.Value }
                    ,
                    Percent = new PercentType1() { Value = Perc },
                    TaxCategory = new TaxCategoryType()
                    {
                        TaxExemptionReason = string.IsNullOrWhiteSpace(TaxExemp) ? null : new TaxExemptionReasonType() { Value = TaxExemp },
                        TaxExemptionReasonCode = string.IsNullOrWhiteSpace(TaxExempCode) ? null : new TaxExemptionReasonCodeType() { Value = TaxExempCode },
                        TaxScheme = taxScheme == null ? null : new TaxSchemeType()
                        {
                            Name = new NameType1() { Value = taxScheme.Name },
                            TaxTypeCode = new TaxTypeCodeType() { Value = taxScheme.TypeCode }
                        }
                    }
                };
            }
        }



    }
}
