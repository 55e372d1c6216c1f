/*
 * Wraps a plain factory, claims every settings type and passes creation straight through.
 */
namespace Enterprise.Configuration.Storage
{
    using System;

    public sealed class SubsetStorageFactorySkeleton : ISubsetStorageFactory, ISubsetTypeUnawareStorageFactory
    {
        private readonly ISubsetTypeUnawareStorageFactory _plainFactory;

        public SubsetStorageFactorySkeleton(ISubsetTypeUnawareStorageFactory plainFactory)
        {
            _plainFactory = plainFactory;
        }

        public ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            return _plainFactory.CreateSubsetStorage(settingsType);
        }

        public bool CanHandleSubsetType(Type settingsType)
        {
            // Always true, so inside a first-handling aggregate it catches every type and
            // factories listed after it are never consulted.
            return true;
        }
    }
}
