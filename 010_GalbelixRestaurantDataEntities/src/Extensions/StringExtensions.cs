using System;
using System.Text;

namespace Galbelix.Restaurant.Data.Entities.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Decodes base64 text (as sent in a URL, e.g. the login password) back to its UTF-8 string.
        /// </summary>
        public static string FromBase64(this string value)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }
    }
}
