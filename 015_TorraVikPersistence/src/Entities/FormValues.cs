/*
 * Keeps one shared set of session, request and result values for the whole process. Every member
 * is static, so all code in the application domain reads and writes the same copy. Each property
 * is a bare get/set over a private static field, with no checks, parsing or defaults beyond the
 * language ones, so strings and arrays start null and ActionElapsedMs starts at 0. A set replaces
 * the value for every reader, and the last writer wins. Nothing here orders writes or resets
 * values, so a value must be set before other code reads it.
 */
using TorraVik.Persistence.EFaturaEDM;
using System;

namespace TorraVik.Persistence.Entities
{
    public class FormValues
    {
        /// <summary>
        /// Backing fields; each one is reached only through its matching public property below.
        /// </summary>
        private static string _sessionID;
        /// <summary>
        /// Kept as text, like _compressed below; nothing here parses or checks its format.
        /// </summary>
        private static string _actionDate;
        private static string _applicationName;
        private static string _channelName;
        private static string _compressed;
        private static string _hostName;
        /// <summary>
        /// Holds the Exception object itself, while _ifHaveErrorDetail keeps a separate string, so
        /// the two only agree if the caller sets both.
        /// </summary>
        private static Exception _ifHaveError;
        private static string _ifHaveErrorDetail;
        private static string _loginEnter;
        private static string _checkUserEnter;
        private static string _sendInvoiceEnter;
        private static string _invoiceStatusEnter;
        private static string _getInvoiceEnter;
        private static string _gibUserListEnter;
        /// <summary>
        /// The array properties hand out the stored reference, not a copy, so changing an element
        /// through any getter changes it for every reader.
        /// </summary>
        private static GIBUSER[] _vknUser;
        private static GIBUSER[] _vknUser2;
        private static GIBUSER[] _gibUserList;
        private static string[] _invoiceStatusElements;
        private static string[] _invoiceElements;
        private static string _actionName;
        /// <summary>
        /// Stored as a plain count in a long, not a TimeSpan; it stays 0 until set.
        /// </summary>
        private static long _actionElapsedMs;
        private static string _liste;
        private static string _gibBelgeNo;
        /// <summary>
        /// Backs the ETTN property; the field and property names differ, so search for both when
        /// tracing uses.
        /// </summary>
        private static string _ett;
        /// <summary>
        /// Public members use lower camel case up to invoiceElements and Pascal case after that, so
        /// check the exact spelling when binding to them.
        /// </summary>
        public static string sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

        public static string actionDate
        {
            get { return _actionDate; }
            set { _actionDate = value; }
        }

        public static string applicationName
        {
            get { return _applicationName; }
            set { _applicationName = value; }
        }

        public static string channelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        public static string compressed
        {
            get { return _compressed; }
            set { _compressed = value; }
        }

        public static string hostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }

        public static string loginEnter
        {
            get { return _loginEnter; }
            set { _loginEnter = value; }
        }

        public static string checkUserEnter
        {
            get { return _checkUserEnter; }
            set { _checkUserEnter = value; }
        }

        public static string sendInvoiceEnter
        {
            get { return _sendInvoiceEnter; }
            set { _sendInvoiceEnter = value; }
        }

        public static string invoiceStatusEnter
        {
            get { return _invoiceStatusEnter; }
            set { _invoiceStatusEnter = value; }
        }

        public static string getInvoiceEnter
        {
            get { return _getInvoiceEnter; }
            set { _getInvoiceEnter = value; }
        }

        public static string gibUserListEnter
        {
            get { return _gibUserListEnter; }
            set { _gibUserListEnter = value; }
        }

        public static Exception ifHaveError
        {
            get { return _ifHaveError; }
            set { _ifHaveError = value; }
        }

        public static string ifHaveErrorDetail
        {
            get { return _ifHaveErrorDetail; }
            set { _ifHaveErrorDetail = value; }
        }

        public static GIBUSER[] vknUser
        {
            get { return _vknUser; }
            set { _vknUser = value; }
        }

        public static GIBUSER[] vknUser2
        {
            get { return _vknUser2; }
            set { _vknUser2 = value; }
        }

        public static GIBUSER[] gibUserList
        {
            get { return _gibUserList; }
            set { _gibUserList = value; }
        }

        public static string[] invoiceStatusElements
        {
            get { return _invoiceStatusElements; }
            set { _invoiceStatusElements = value; }
        }

        public static string[] invoiceElements
        {
            get { return _invoiceElements; }
            set { _invoiceElements = value; }
        }

        public static long ActionElapsedMs
        {
            get { return _actionElapsedMs; }
            set { _actionElapsedMs = value; }
        }

        public static string ActionName
        {
            get { return _actionName; }
            set { _actionName = value; }
        }

        public static string Liste
        {
            get { return _liste; }
            set { _liste = value; }
        }

        public static string GibBelgeNo
        {
            get { return _gibBelgeNo; }
            set { _gibBelgeNo = value; }
        }

        public static string ETTN
        {
            get { return _ett; }
            set { _ett = value; }
        }
    }
}
