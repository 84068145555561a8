using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace MineTra.DrameRel
{
    public static class Yardimci
    {
        /// <summary>
        /// DTSerialize writes a DataTable as the binary blob that DTDeserialize reads back; DTDeserialize turns a DataTable stored as a binary-serialized blob (draft invoice lines, saved report
        /// filters, model tables) back into the table.
        /// </summary>
        public static byte[] DTSerialize(DataTable tablo)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, tablo);
                return ms.ToArray();
            }
        }

        public static DataTable DTDeserialize(byte[] veri)
        {
            using (MemoryStream ms = new MemoryStream(veri))
            {
                return (DataTable)new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
