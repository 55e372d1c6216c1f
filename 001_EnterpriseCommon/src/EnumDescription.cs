using System;
using System.ComponentModel;
using System.Linq;

namespace Enterprise.Common
{
    public static class EnumDescription
    {
        /// <summary>
        /// The value's [Description] text, else its name.
        /// </summary>
        public static string TryGet(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).Cast<DescriptionAttribute>().FirstOrDefault();
            return description?.Description ?? value.ToString();
        }
    }
}
