using System;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    ///     Creates <see cref="ISubsetStorage" /> instances from delegates which load and save one subset type.
    /// </summary>
    public interface IDelegatingSubsetStorageFactory
    {
        /// <summary>
        ///     Creates <see cref="ISubsetStorage" /> for the given subset type using the given load and save operations.
        /// </summary>
        ISubsetStorage CreateSubsetStorage(Type subsetType, Func<SubsetLoadingResult> loadSubset, Action<object> saveSubset);
    }
}
