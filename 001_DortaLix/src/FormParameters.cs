using System;

namespace DortaLix
{
    /// <summary>
    /// The result record of one service call: the request header values of a login, the timing
    /// Measure reports, and the caught error if the call failed.
    /// </summary>
    public class FormParameters
    {
        public string sessionID { get; set; }
        public string actionDate { get; set; }
        public string applicationName { get; set; }
        public string channelName { get; set; }
        public string compressed { get; set; }
        public string hostName { get; set; }
        public bool loginEnter { get; set; }
        public Exception ifHaveError { get; set; }
        public string ifHaveErrorDetail { get; set; }
        public long ActionElapsedMs { get; set; }
        public string ActionName { get; set; }
    }
}
