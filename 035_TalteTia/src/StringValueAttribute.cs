using System;

namespace TalteTia
{
    /// <summary>
    /// The string code paired with an enum member (IntegrationMessageType's four-digit codes).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            StringValue = value;
        }

        public string StringValue { get; private set; }
    }
}
