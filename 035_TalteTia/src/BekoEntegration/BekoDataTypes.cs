/*
 * Plain data classes for a payment sent as one package. The package holds a receipt ID, the items
 * paid and a list of payments, each with a type, currency, amount and bank operator. BekoDataTypes
 * wraps a single package in PaymentSended.
 */
using System.Collections.Generic;

namespace TalteTia.BekoEntegration
{
    public class BekoDataTypes
    {
        public PaymentPackage PaymentSended { get; set; }

    }
    /// <summary>
    /// One paid line; qty and price are doubles, and section, plu and vatRate travel with it.
    /// </summary>
    public class BekoItem
    {
        public string descr { get; set; }
        public double qty { get; set; }
        public double price { get; set; }
        public int section { get; set; }
        public int plu { get; set; }
        public double discount { get; set; }
        public double surcharge { get; set; }
        public double vatRate { get; set; }
    }
    public class PaymentPackage
    {
        public int ReceiptID { get; set; }
        public List<BekoItem> PaidItem { get; set; }
        public List<AdisyonPayment> PaymentList { get; set; }
    }
    public class AdisyonPayment
    {
        public string PaymentTypeStr { get; set; }
        public PaymentType paymentType { get; set; }
        public CurrencyID currencyID { get; set; }
        public double PaymentAmaount { get; set; }
        public BankOperatorId BankOperatorId { get; set; }
    }
    public class BekoEnums
    {

    }
    
}
