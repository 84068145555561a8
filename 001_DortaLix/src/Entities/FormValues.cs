using System;

namespace DortaLix.Entities
{
    /// <summary>
    /// Process-wide state the service calls leave for the screens: status texts, the last error,
    /// the users and invoice values found. Every member is static and holds the last value stored.
    /// </summary>
    public class FormValues
    {
        public static string sessionID { get; set; }
        public static string loginEnter { get; set; }
        public static string checkUserEnter { get; set; }
        public static string sendInvoiceEnter { get; set; }
        public static string invoiceStatusEnter { get; set; }
        public static string getInvoiceEnter { get; set; }
        public static string gibUserListEnter { get; set; }
        public static Exception ifHaveError { get; set; }
        public static string ifHaveErrorDetail { get; set; }
        public static EdmService.GIBUSER[] vknUser { get; set; }
        public static EdmIrsaliyeServicee.GIBUSER[] vknUser2 { get; set; }
        public static EdmService.GIBUSER[] gibUserList { get; set; }
        public static string[] invoiceStatusElements { get; set; }
        public static string[] invoiceElements { get; set; }
        public static string Liste { get; set; }
        public static string GibBelgeNo { get; set; }
        public static string ETTN { get; set; }
    }
}
