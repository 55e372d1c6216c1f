/*
 * Inclusive comparisons of doubles that count a difference below Double.Epsilon as equality.
 */
using System;

namespace Enterprise.Common
{
    public static class DoubleExtensions
    {
        public static bool EqualOrLessThan(this double a, double b)
        {
            return IsEqual(a, b) || a < b;
        }

        public static bool EqualOrGreaterThan(this double a, double b)
        {
            return IsEqual(a, b) || a > b;
        }
        /// <summary>
        /// Double.Epsilon is the smallest positive double, so only a difference of exactly zero
        /// passes, and NaN never does.
        /// </summary>
        private static bool IsEqual(double a, double b)
        {
            return Math.Abs(a - b) < Double.Epsilon;
        }
    }
}
