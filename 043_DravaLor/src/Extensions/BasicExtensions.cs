/*
 * Null-tolerant helpers for strings and objects; IsNull treats a database DBNull the same as a
 * null reference.
 */
using System;

namespace DravaLor.Extensions
{
    public static class BasicExtensions
    {
        public static bool IsNullOrEmpty(this string s) => string.IsNullOrEmpty(s);

        public static bool IsNullOrWhiteSpace(this string s) => string.IsNullOrWhiteSpace(s);

        public static bool IsNull(this object obj) => obj == null || obj is DBNull || obj == DBNull.Value;

    }
}
