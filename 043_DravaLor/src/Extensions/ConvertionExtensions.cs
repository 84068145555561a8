/*
 * Converts loosely typed values, such as reader fields, to concrete types, and turns null and
 * DBNull into defaults instead of failing.
 */
using System;

namespace DravaLor.Extensions
{
    public static class ConvertionExtensions
    {
        public static T As<T>(this object value)
        {
            if (value == null || value == DBNull.Value) return default(T);
            // A failed conversion is only written to debug output and yields default(T), so
            // "abc".As<int>() gives 0, which looks the same as a real zero.
            try
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                return default(T);
            }
        }

        public static bool AsBool(this object value, object trueValue)
        {
            if (value == null || value == DBNull.Value) return false;
            // Equals also compares the boxed type, so a stored short 1 does not match an int 1.
            return value.Equals(trueValue);
        }

        public static bool AsBool(this object value) => value.As<bool>();

        public static int AsInt(this object value) => value.As<int>();

        public static decimal AsDecimal(this object value) => value.As<decimal>();

        public static string AsString(this object value) => value.As<string>();

        /// <summary>
        /// Null, DBNull (whose text is empty) and text made only of whitespace all become null.
        /// </summary>
        public static string AsNullableString(this object value) => value?.ToString().IsNullOrWhiteSpace() ?? true ? null : value.As<string>();
    }
}
