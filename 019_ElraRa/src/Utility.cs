using System;

namespace ElraRa
{
    public static class Utility
    {
        /// <summary>Packs pairs of ASCII digits into BCD bytes: "1234" becomes 0x12 0x34.</summary>
        public static void GMP_AscToBcd(ref byte[] bcd, ushort bcdLen, ref byte[] asc, ushort ascLen)
        {
            for (int i = 0; i < bcdLen && i * 2 + 1 < ascLen; i++)
                bcd[i] = (byte)(((asc[i * 2] - '0') & 0x0F) << 4 | ((asc[i * 2 + 1] - '0') & 0x0F));
        }
    }
}
