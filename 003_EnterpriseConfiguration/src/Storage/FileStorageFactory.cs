/*
 * Creates file-backed subset storages under one folder, building each type's storage at most once
 * and caching it so later requests for that type return the same instance. The folder is created
 * when the factory is constructed.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using System.IO;
    using Enterprise.Common.Collections;
    using Enterprise.Common.Threading;
    using Enterprise.Common.Threading.SynchronizedCollections;

    [Concurrent]
    public class FileStorageFactory : ISubsetTypeUnawareStorageFactory
    {
        private readonly SerializableConfigurationStorageParametersFactory _parametersFactory;
        /// <summary>
        /// Holds the created storages themselves, keyed by settings type, despite the field name.
        /// </summary>
        private readonly SynchronizedDictionary<Type, ISubsetStorage> _subsetStorageFactories = new SynchronizedDictionary<Type, ISubsetStorage>();

        public FileStorageFactory(string storagePath, SerializableConfigurationStorageFactoryParameters parameters)
        {
            StoragePath = storagePath;
            _parametersFactory = new SerializableConfigurationStorageParametersFactory(parameters);
            
            EnsureConfigurationFolderExists();
        }

        public ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            return _subsetStorageFactories.GetOrCreateValue(settingsType, () => CreateStorage(_parametersFactory.CreateParameters(settingsType)));
        }

        protected string StoragePath { get; }

        /// <summary>
        /// Override point for subclasses needing another storage kind; whatever it returns is
        /// cached and handed to every later caller for that type.
        /// </summary>
        protected virtual ISubsetStorage CreateStorage(SerializableConfigurationStorageParameters parameters)
        {
            return new FileConfigurationStorage(StoragePath, parameters);
        }

        private void EnsureConfigurationFolderExists()
        {
            if (!Directory.Exists(StoragePath))
            {
                Directory.CreateDirectory(StoragePath);
            }
        }
    }
}
