using System;

namespace TorraVik.Persistence.Entities
{
    /// <summary>
    /// The result record of one service call: whether it worked, what the service handed back
    /// (session, invoice number, ETTN, response code) and the caught error if it failed.
    /// </summary>
    public class FormParameters
    {
        public bool IslemDurum { get; set; }
        public string sessionID { get; set; }
        public string actionDate { get; set; }
        public string FaturaNo { get; set; }
        public string ETTN { get; set; }
        public string ResponseCode { get; set; }
        public Exception ifHaveError { get; set; }
        public string ifHaveErrorDetail { get; set; }
    }
}
