using System;
using Enterprise.Common;
using Enterprise.Common.Aop;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Decorator for creating <see cref="ISubsetStorage"/> which wraps <see cref="SubsetStorageSkeleton"/> instances with aspects.
    /// </summary>
    public sealed class DelegatingSubsetStorageFactory : IDelegatingSubsetStorageFactory
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="DelegatingSubsetStorageFactory" /> class.
        /// </summary>
        /// <param name="aspectApplier">Applies aspects to instances of <see cref="SubsetStorageSkeleton" />.</param>
        public DelegatingSubsetStorageFactory(IAspectApplier aspectApplier)
        {
            CodeContracts.VerifyNotNull(aspectApplier, "aspectApplier");

            _aspectApplier = aspectApplier;
        }

        /// <summary>
        ///     Creates <see cref="ISubsetStorage" /> with aspects.
        /// </summary>
        public ISubsetStorage CreateSubsetStorage(Type subsetType, Func<SubsetLoadingResult> loadSubset, Action<object> saveSubset)
        {
            return _aspectApplier.Apply<ISubsetStorage>(new SubsetStorageSkeleton(subsetType, loadSubset, saveSubset));
        }

        private readonly IAspectApplier _aspectApplier;
    }
}
