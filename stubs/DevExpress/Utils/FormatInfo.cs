// Stand-in for DevExpress DevExpress.Utils.FormatInfo / FormatType: how a value is turned into display text.
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        string formatString = "";
        public FormatInfo() { }
        public event EventHandler Changed;
        public FormatType FormatType { get; set; }
        public string FormatString { get => formatString; set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => string.IsNullOrEmpty(formatString) && Format == null;

        /// <summary>Formats the value with FormatString ("N2", "d", "{0:n2}" …); plain ToString when no format is set.</summary>
        public virtual string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(formatString)) return Convert.ToString(val, CultureInfo.CurrentCulture);
            var provider = Format ?? CultureInfo.CurrentCulture;
            try
            {
                if (formatString.Contains("{")) return string.Format(provider, formatString, val);
                if (val is IFormattable f) return f.ToString(formatString, provider);
            }
            catch (FormatException) { }
            return Convert.ToString(val, CultureInfo.CurrentCulture);
        }

        public void Assign(FormatInfo info) { if (info == null) return; FormatType = info.FormatType; formatString = info.formatString; Format = info.Format; }
        public void Reset() { FormatType = FormatType.None; formatString = ""; Format = null; }
    }
}
