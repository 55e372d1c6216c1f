using System;

namespace Enterprise.Common
{
    public static class StringComparisonExtensions
    {
        /// <summary>
        /// String.Contains with a comparison, which .NET Framework lacks.
        /// </summary>
        public static bool Contains(this string value, string part, StringComparison comparison)
        {
            return value.IndexOf(part, comparison) >= 0;
        }
    }
}
