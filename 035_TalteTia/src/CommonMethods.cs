using System;
using System.ComponentModel;

namespace TalteTia
{
    public static class CommonMethods
    {
        /// <summary>
        /// The Description text of an enum member (the message sent back with each ResultCodeType);
        /// the member name when it has none.
        /// </summary>
        public static string strGetDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attributes = field == null ? null : (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes != null && attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
