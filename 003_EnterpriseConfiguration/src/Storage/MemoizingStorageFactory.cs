using System;
using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Threading;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    ///     Decorator for <see cref="ISubsetStorageFactory" /> which memoizes created instances of <see cref="ISubsetStorage" />.
    /// </summary>
    [Concurrent]
    public sealed class MemoizingStorageFactory : ISubsetStorageFactory
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="MemoizingStorageFactory" /> class.
        /// </summary>
        /// <param name="wrapped">Provides <see cref="ISubsetStorage" /> which are being memoized.</param>
        public MemoizingStorageFactory(ISubsetStorageFactory wrapped)
        {
            CodeContracts.VerifyNotNull(wrapped, "wrapped");

            _wrapped = wrapped;
            _storageMemoizer = new ConcurrentMemoizer<Type, ISubsetStorage>();
        }

        /// <summary>
        ///     Creates <see cref="ISubsetStorage" /> for given type.
        /// </summary>
        public ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            return _storageMemoizer.GetValue(settingsType, _wrapped.CreateSubsetStorage);
        }

        /// <summary>
        ///     Determines whether the given type can be stored in <see cref="ISubsetStorage" /> created by this factory.
        /// </summary>
        public bool CanHandleSubsetType(Type settingsType)
        {
            return _wrapped.CanHandleSubsetType(settingsType);
        }

        private readonly ISubsetStorageFactory _wrapped;
        private readonly ConcurrentMemoizer<Type, ISubsetStorage> _storageMemoizer;
    }
}
