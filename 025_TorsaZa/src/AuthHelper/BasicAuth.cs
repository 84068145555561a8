/*
 * Builds an HTTP Basic authorization value: the UTF-8 bytes of ApiKey, a colon and ApiSecret,
 * Base64-encoded after the "Basic " prefix.
 */
using System;
using System.Text;

namespace TorsaZa.AuthHelper
{
    class BasicAuth
    {
        public static string Base64Encode()
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(Entities.EntegrasyonBilgileri.ApiKey + ":" + Entities.EntegrasyonBilgileri.ApiSecret);
            return "Basic " + System.Convert.ToBase64String(plainTextBytes);
        }
    }
}
