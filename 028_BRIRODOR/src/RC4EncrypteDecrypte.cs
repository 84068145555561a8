/*
 * Encrypts and decrypts with RC4: EncryptInitalize shuffles a 256-byte permutation by the key, and
 * EncryptOutput XORs each data byte with a keystream drawn from it. Since XOR with the same
 * keystream undoes itself, both directions run identical code; the string overloads use UTF-16
 * text and Base64 ciphertext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BRIRODOR
{
    public class RC4EncrypteDecrypte
    {
        public static string Encrypt(string key, string data)
        {
            Encoding unicode = Encoding.Unicode;

            return Convert.ToBase64String(Encrypt(unicode.GetBytes(key), unicode.GetBytes(data)));
        }

        public static string Decrypt(string key, string data)
        {
            Encoding unicode = Encoding.Unicode;

            return unicode.GetString(Encrypt(unicode.GetBytes(key), Convert.FromBase64String(data)));
        }
        public static byte[] Encrypt(byte[] key, byte[] data)
        {
            return EncryptOutput(key, data).ToArray();
        }

        public static byte[] Decrypt(byte[] key, byte[] data)
        {
            return EncryptOutput(key, data).ToArray();
        }

        private static byte[] EncryptInitalize(byte[] key)
        {
            byte[] s = Enumerable.Range(0, 256)
              .Select(i => (byte)i)
              .ToArray();

            for (int i = 0, j = 0; i < 256; i++)
            {
                // An empty key makes key.Length zero and this modulo throws DivideByZeroException;
                // a one-character string key becomes 2 bytes, read as 0, 1, 0, 1.
                j = (j + key[i % key.Length] + s[i]) & 255;

                Swap(s, i, j);
            }

            return s;
        }

        private static IEnumerable<byte> EncryptOutput(byte[] key, IEnumerable<byte> data)
        {
            byte[] s = EncryptInitalize(key);

            int i = 0;
            int j = 0;

            // The Select is lazy and mutates the captured i, j and s, so the callers' single
            // ToArray pass produces the bytes in order.
            return data.Select((b) =>
            {
                i = (i + 1) & 255;
                j = (j + s[i]) & 255;

                Swap(s, i, j);

                return (byte)(b ^ s[(s[i] + s[j]) & 255]);
            });
        }

        private static void Swap(byte[] s, int i, int j)
        {
            byte c = s[i];

            s[i] = s[j];
            s[j] = c;
        }
    }
}
