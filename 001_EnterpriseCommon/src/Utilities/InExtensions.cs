using System.Linq;

namespace Enterprise.Common.Utilities
{
    public static class InExtensions
    {
        /// <summary>
        /// True when the value equals one of the given values.
        /// </summary>
        public static bool In<T>(this T value, params T[] values)
        {
            return values.Contains(value);
        }
    }
}
