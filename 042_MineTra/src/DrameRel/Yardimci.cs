using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace MineTra.DrameRel
{
    public static class Yardimci
    {
        /// <summary>
        /// Turns a DataTable stored as a binary-serialized blob (draft invoice lines, saved report
        /// filters, model tables) back into the table.
        /// </summary>
        public static DataTable DTDeserialize(byte[] veri)
        {
            using (MemoryStream ms = new MemoryStream(veri))
            {
                return (DataTable)new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
