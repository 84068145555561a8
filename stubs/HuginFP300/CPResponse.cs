// Stands in for the Hugin FP300 register SDK: CPResponse, which reads a register reply. A reply is the
// error code followed by the reply's parameters, separated by the FS character (0x1C); GetNextParam
// hands the parameters out in order.
using System;

namespace Hugin.POS.CompactPrinter.FP300
{
    public class CPResponse
    {
        internal const char Separator = '\u001C';

        private readonly string[] parts;
        private int next = 1;

        public int ErrorCode { get; private set; }

        public string ErrorMessage { get { return CompactPrinter.Message(ErrorCode); } }

        public CPResponse(string response)
        {
            if (string.IsNullOrEmpty(response))
            {
                parts = new string[0];
                ErrorCode = CompactPrinter.ERR_NO_RESPONSE;
                return;
            }
            parts = response.Split(Separator);
            int code;
            ErrorCode = int.TryParse(parts[0], out code) ? code : CompactPrinter.ERR_NO_RESPONSE;
        }

        /// <summary>The next parameter of the reply, or null when none is left.</summary>
        public string GetNextParam()
        {
            return next < parts.Length ? parts[next++] : null;
        }
    }
}
