/*
 * Compares subsets through ISubsetBase.Compare after null checks: two nulls are equal, and exactly
 * one null is unequal.
 */
using System.Collections.Generic;


namespace Enterprise.Configuration.CodeGenerationHelpers
{
    /// <summary>
    /// Subset IEqualityComparer. Used during send/receive operations to check for subset differences.
    /// </summary>
    public class CodeGenerationSubsetEqualityComparer<T> : IEqualityComparer<T> where T : class, ISubsetBase
    {
        public bool Equals(T x, T y)
        {
            if (x == null && y == null)
            {
                return true;
            }

            if (x == null || y == null)
            {
                return false;
            }

            return x.Compare(y);
        }

        /// <summary>
        /// The hash is constant, so every item shares one bucket and hashed lookups fall back to
        /// calling Equals on each pair.
        /// </summary>
        public int GetHashCode(T obj)
        {
            return 0;
        }
    }
}
