/*
 * Result of loading a subset: either available with its value, or unavailable, in which case
 * reading Subset fails its guard. The two-argument constructor calls the loader immediately and
 * only when availability is true, so the value is never computed lazily.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Enterprise.Common;
using Enterprise.Common.Aspects;

namespace Enterprise.Configuration.Storage
{
    public class SubsetLoadingResult
    {
        /// <summary>
        /// Shared unavailable instance whose stored value is null.
        /// </summary>
        public static readonly SubsetLoadingResult SubsetIsUnavailable = new SubsetLoadingResult();

        private readonly object _subset;

        public SubsetLoadingResult(bool isSubsetAvailable, Func<object> loadSubset)
        {
            IsSubsetAvailable = isSubsetAvailable;
            if (IsSubsetAvailable)
            {
                // Exceptions from the loader propagate out of this constructor.
                _subset = loadSubset();
            }
        }

        /// <summary>
        /// Always marks the result available, even when the subset passed in is null.
        /// </summary>
        public SubsetLoadingResult(object subset)
        {
            _subset = subset;
            IsSubsetAvailable = true;
        }

        private SubsetLoadingResult()
        {
        }

        public bool IsSubsetAvailable { get; }

        [NotInStringPresentation]
        public object Subset
        {
            get
            {
                Guard.CheckTrue(IsSubsetAvailable, "Subset is unavailable");
                return _subset;
            }
        }

        /// <summary>
        /// Reads the stored subset directly, so ToString does not throw on an unavailable result.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}: {1}, {2}: {3}", nameof(IsSubsetAvailable), IsSubsetAvailable, nameof(Subset),
                _subset);
        }
    }
}
