/*
 * A DataSet that also supplies DevExpress display names for its fields. Fields whose first
 * accessor ends in "ID" or starts with a listed table prefix get null. Every other field is
 * labelled with its last accessor, split into words at lowercase-to-uppercase boundaries.
 */
using System;
using System.Data;
using DevExpress.Data;

namespace MineTra
{
    public class YKDataSet : System.Data.DataSet, DevExpress.Data.IDisplayNameProvider
    {
        public string GetDataSourceDisplayName()
        {
            return "Contoso";
        }

        /// <summary>
        /// Expects at least one accessor; only the first is checked against the exclusions, while
        /// the last one supplies the label.
        /// </summary>
        public string GetFieldDisplayName(string[] fieldAccessors)
        {
            if (fieldAccessors[0].EndsWith("ID"))
                return null;

            if (fieldAccessors[0].StartsWith("FaturaStokBilgileri")
                || fieldAccessors[0].StartsWith("StokBirimleri")
                || fieldAccessors[0].StartsWith("StokFiyatlariAlis")
                || fieldAccessors[0].StartsWith("StokFiyatlariSatis")
                || fieldAccessors[0].StartsWith("StokTedarikci")
                || fieldAccessors[0].StartsWith("StokBelge")
                || fieldAccessors[0].StartsWith("CariFirmaCalisanlari")
                || fieldAccessors[0].StartsWith("CariBankaHesaplari")
                || fieldAccessors[0].StartsWith("KasaHareketleri")
                || fieldAccessors[0].StartsWith("MasrafFisiStokBilgileri"))
                return null;

            string name = fieldAccessors[fieldAccessors.Length - 1];

            return ChangeNames(name);
        }

        /// <summary>
        /// A space is inserted only before an uppercase letter that follows a lowercase one.
        /// "StokKodu" becomes "Stok Kodu", but "KDVOrani" stays unchanged because each capital
        /// follows another capital. Empty input returns an empty string.
        /// </summary>
        public string ChangeNames(string name)
        {
            string result = string.Empty;
            bool lastCharIsLower = false;

            foreach (char c in name)
            {
                if (char.IsUpper(c) & lastCharIsLower)
                {
                    result += " " + c;
                }
                else
                {
                    result += c;
                }

                lastCharIsLower = char.IsLower(c);
            }

            return result;
        }
    }
}
