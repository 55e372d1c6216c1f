using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Display text of an enum member, used in subset difference reports.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumUserFriendlyValueAttribute : Attribute
    {
        public EnumUserFriendlyValueAttribute(string userFriendlyValue)
        {
            UserFriendlyValue = userFriendlyValue;
        }

        public string UserFriendlyValue { get; }
    }
}
