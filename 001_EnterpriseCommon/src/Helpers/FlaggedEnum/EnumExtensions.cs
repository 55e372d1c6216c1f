/*
 * Wraps the non-generic System.Enum API in generic helpers with casts, and tests flags by boxing
 * both values to Enum to call HasFlag.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Helpers.FlaggedEnum
{
    public static class EnumExtensions
    {
        public static IEnumerable<TEnum> GetValues<TEnum>()
        {
            return Enum.GetValues(typeof(TEnum)).Cast<TEnum>();
        }

        public static TEnum Parse<TEnum>(string value)
        {
            return (TEnum)Enum.Parse(typeof(TEnum), value);
        }

        /// <summary>
        /// E.g. "ConfigurationEventType.SubsetIsCorrupted".
        /// </summary>
        public static string ToStringWithTypeName<TEnum>(this TEnum value)
        {
            return typeof(TEnum).Name + "." + value;
        }

        /// <summary>
        /// True when every bit of flags is also set in value, so zero flags always gives true; a
        /// TEnum that is not an enum fails the cast.
        /// </summary>
        public static bool AreAllFlagsSet<TEnum>(this TEnum value, TEnum flags) where TEnum : struct
        {
            return ((Enum)(object)value).HasFlag((Enum)(object)flags);
        }
    }
}
