// Stand-in for DevExpress.XtraScheduler.Native.HumanReadableTimeSpanHelper: reads a reminder time such as
// "15 minutes", "2 hours", "1 day", "1 week" (or the Turkish dakika/saat/gün/hafta), or a plain TimeSpan text.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraScheduler.Native
{
    public static class HumanReadableTimeSpanHelper
    {
        public static TimeSpan Parse(string text)
        {
            TimeSpan result = TimeSpan.Zero;
            if (string.IsNullOrWhiteSpace(text)) return result;
            if (TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out result)) return result;
            result = TimeSpan.Zero;
            foreach (Match m in Regex.Matches(text.ToLowerInvariant(), @"(\d+(?:[.,]\d+)?)\s*([a-zçğıöşü]+)"))
            {
                double n = double.Parse(m.Groups[1].Value.Replace(',', '.'), CultureInfo.InvariantCulture);
                string unit = m.Groups[2].Value;
                if (unit.StartsWith("w") || unit.StartsWith("hafta")) result += TimeSpan.FromDays(7 * n);
                else if (unit.StartsWith("d") && !unit.StartsWith("dak") || unit.StartsWith("gün") || unit.StartsWith("gun")) result += TimeSpan.FromDays(n);
                else if (unit.StartsWith("h") || unit.StartsWith("saat")) result += TimeSpan.FromHours(n);
                else if (unit.StartsWith("m") || unit.StartsWith("dak")) result += TimeSpan.FromMinutes(n);
                else if (unit.StartsWith("s") || unit.StartsWith("san")) result += TimeSpan.FromSeconds(n);
                else throw new FormatException(text);
            }
            return result;
        }
    }
}
