using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Galbelix.Server.Win.Settings
{
    public static class Crypto
    {
        /// <summary>
        /// Decrypts base64 AES text with a key, the way EncryptionHelper.Decrypt does with its own key
        /// (PBKDF2 of the key with the same salt, 32-byte key then 16-byte IV, UTF-16 text).
        /// </summary>
        public static string SifreyiCozAES(string cipherText, string key)
        {
            var cipherBytes = Convert.FromBase64String(cipherText.Replace(" ", "+"));
            using (var aes = Aes.Create())
            {
                var pdb = new Rfc2898DeriveBytes(key, new byte[13]);
                aes.Key = pdb.GetBytes(32);
                aes.IV = pdb.GetBytes(16);
                using (var ms = new MemoryStream())
                {
                    using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(cipherBytes, 0, cipherBytes.Length);
                    }
                    return Encoding.Unicode.GetString(ms.ToArray());
                }
            }
        }
    }
}
