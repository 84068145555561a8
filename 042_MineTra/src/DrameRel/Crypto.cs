using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MineTra.DrameRel
{
    /// <summary>
    /// AES text encryption with a key chosen by the caller: the key goes through PBKDF2 with a
    /// fixed salt, the first 32 derived bytes are the key and the next 16 the IV, and the text is
    /// UTF-16. The same text and key always give the same base64 result.
    /// </summary>
    public static class Crypto
    {
        private static readonly byte[] Tuz = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        public static string SifreleAES(string clearText, string key)
        {
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(key, Tuz);
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        cs.Close();
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// Text that is not base64 or was encrypted with another key throws (FormatException or
        /// CryptographicException).
        /// </summary>
        public static string SifreyiCozAES(string cipherText, string key)
        {
            // Base64 has no spaces; a '+' turned into a space on the way (URL or XML) is restored.
            byte[] cipherBytes = Convert.FromBase64String(cipherText.Replace(" ", "+"));
            using (Aes encryptor = Aes.Create())
            {
                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(key, Tuz);
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(cipherBytes, 0, cipherBytes.Length);
                        cs.Close();
                    }
                    return Encoding.Unicode.GetString(ms.ToArray());
                }
            }
        }
    }
}
