// Stand-in for DevExpress DevExpress.XtraEditors.Mask: the input mask settings of a text editor (MaskType, EditMask) and what the editor does with them.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        MaskType maskType;
        string editMask = "";
        public event EventHandler Changed;
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public MaskType MaskType { get => maskType; set { maskType = value; OnChanged(); } }
        public string EditMask { get => editMask; set { editMask = value ?? ""; OnChanged(); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public CultureInfo Culture { get; set; }

        public void Assign(MaskProperties m) { maskType = m.maskType; editMask = m.editMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; IgnoreMaskBlank = m.IgnoreMaskBlank; OnChanged(); }

        CultureInfo CultureOrCurrent => Culture ?? CultureInfo.CurrentCulture;

        /// <summary>Turns what the user typed into the value the mask stands for: a decimal for numeric masks, a DateTime for date masks, the text otherwise.</summary>
        public object Parse(string text)
        {
            switch (maskType)
            {
                case MaskType.Numeric:
                    if (string.IsNullOrWhiteSpace(text)) return null;
                    return decimal.TryParse(text, NumberStyles.Any, CultureOrCurrent, out var d) ? (object)d : text;
                case MaskType.DateTime:
                case MaskType.DateTimeAdvancingCaret:
                    if (string.IsNullOrWhiteSpace(text)) return null;
                    if (DateTime.TryParseExact(text, editMask, CultureOrCurrent, DateTimeStyles.None, out var dt)) return dt;
                    return DateTime.TryParse(text, CultureOrCurrent, DateTimeStyles.None, out dt) ? (object)dt : text;
                default:
                    return text;
            }
        }

        /// <summary>The text of a value written with the mask (numeric and date masks are .NET format strings).</summary>
        public string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if ((maskType == MaskType.Numeric || maskType == MaskType.DateTime || maskType == MaskType.DateTimeAdvancingCaret) && editMask.Length > 0 && value is IFormattable f)
            {
                try { return f.ToString(editMask, CultureOrCurrent); } catch (FormatException) { }
            }
            return Convert.ToString(value, CultureOrCurrent);
        }

        /// <summary>Whether the text fits the mask (regular-expression and numeric masks are checked; others accept all).</summary>
        public bool IsMatch(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (maskType)
            {
                case MaskType.RegEx:
                case MaskType.Regular:
                    try { return Regex.IsMatch(text, "^(?:" + editMask + ")$"); } catch (ArgumentException) { return true; }
                case MaskType.Numeric:
                    return decimal.TryParse(text, NumberStyles.Any, CultureOrCurrent, out _);
                default: return true;
            }
        }
    }
}
