/*
 * Creates registry-backed storage for subsets whose description carries RegistryStoredSubsetTrait,
 * taking the registry path from that trait. It implements the trait check itself instead of
 * deriving from the generic trait-based base.
 */
using System;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Configuration.SubsetTraits;

namespace Enterprise.Configuration.Storage
{
    public sealed class TraitBasedRegistryStorageFactory : IRegistryStorageFactory
    {
        private readonly IObjectCreator _objectCreator;
        private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;
        private readonly IComponentLogger _logger;

        public TraitBasedRegistryStorageFactory(IObjectCreator objectCreator,
            ISubsetDescriptionProvider subsetDescriptionProvider, IComponentLogger logger)
        {
            _objectCreator = objectCreator;
            _logger = logger;
            _subsetDescriptionProvider = subsetDescriptionProvider;
        }

        public bool CanHandleSubsetType(Type settingsType)
        {
            return _subsetDescriptionProvider[settingsType].HasTrait<RegistryStoredSubsetTrait>();
        }

        public ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            // A type without the trait throws NotSupportedException naming the type, before any
            // trait lookup.
            Guard.CheckTrue<NotSupportedException>(CanHandleSubsetType(settingsType),
                () => new NotSupportedException("Type " + settingsType.FullName + " has no registry stored trait."));

            var trait =
                _subsetDescriptionProvider[settingsType].Traits.OfType<RegistryStoredSubsetTrait>().Single();

            return new RegistryConfigurationStorage(trait.RegistryPath, settingsType, _objectCreator, _logger);
        }
    }
}
