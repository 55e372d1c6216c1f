/*
 * Loads a subset from storage as TSubset, calling the default factory only when the storage
 * reports nothing available; a stored value of another type fails the cast.
 */
using System;

namespace Enterprise.Configuration.Storage
{
    public static class SubsetStorageExtensions
    {
        public static TSubset Load<TSubset>(this ISubsetStorage subsetStorage, Func<TSubset> getDefaultSubset)
        {
            var subsetLoadingResult = subsetStorage.Load();
            if (!subsetLoadingResult.IsSubsetAvailable)
            {
                return getDefaultSubset();
            }

            return (TSubset) subsetLoadingResult.Subset;
        }
    }
}
