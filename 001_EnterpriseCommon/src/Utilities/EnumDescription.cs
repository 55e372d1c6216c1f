using System;
using System.ComponentModel;
using System.Reflection;

namespace Enterprise.Common.Utilities
{
    public static class EnumDescription
    {
        /// <summary>
        /// The [Description] text of an enum value if it has one, else its lower-case name (e.g.
        /// ServiceStartupType.Auto gives "auto", DelayedAuto gives "delayed-auto").
        /// </summary>
        public static string TryGet(Enum value)
        {
            var name = value.ToString();
            var description = value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>();
            return description?.Description ?? name.ToLowerInvariant();
        }
    }
}
