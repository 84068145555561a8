using System;
using DevExpress.XtraEditors;

namespace DrameRex
{
    public static class EditExtensions
    {
        /// <summary>The editor's value as a decimal; an empty editor counts as 0.</summary>
        public static decimal DecimalValue(this BaseEdit edit)
        {
            object deger = edit.EditValue;
            if (deger == null || deger is DBNull || Convert.ToString(deger).Trim().Length == 0)
                return 0;
            return Convert.ToDecimal(deger);
        }
    }
}
