// Stand-in for DevExpress: reads rows and member values of a DataSource (DataTable, DataView, list) for the list editors (LookUpEdit, CheckedComboBoxEdit).
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    internal static class ListDataHelper
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return null;
            var list = ListBindingHelper.GetList(dataSource, "") as IList;
            if (list != null) return list;
            if (dataSource is IEnumerable en) { var a = new ArrayList(); foreach (var o in en) a.Add(o); return a; }
            return null;
        }

        public static object GetValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd?.GetValue(row);
        }

        public static PropertyDescriptorCollection GetProperties(IList list) => ListBindingHelper.GetListItemProperties(list);

        /// <summary>Whether two keys are the same (the same value, or the same text when one came as another type).</summary>
        public static bool KeysEqual(object a, object b)
        {
            if (a is DBNull) a = null; if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) { try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { return false; } }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }

        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
    }
}
