/*
 * Resolves a subset storage from a fixed array given at construction, choosing the first storage
 * whose SettingsType exactly equals the requested type.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using Enterprise.Common.Collections;

    public sealed class ExplicitStorageFactory : ISubsetTypeUnawareStorageFactory
    {
        private readonly ISubsetStorage[] _storages;

        public ExplicitStorageFactory(ISubsetStorage[] storages)
        {
            _storages = storages;
        }

        public ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            // Matching uses exact Type equality, so a storage for a base type does not serve a
            // derived settings type; with no match the fallback delegate throws
            // NotSupportedException naming the type.
            return _storages.SelectDefaultableFirstElement(storage => storage.SettingsType == settingsType, storage => storage, () =>
            {
                throw new NotSupportedException("Creation of properties storage for " + settingsType.FullName + " type failed. Try adding storage for " + settingsType.FullName + " in Storages property.");
            });
        }
    }
}
