/*
 * Wraps a plain factory and accepts only settings types whose description carries TRequiredTrait;
 * creation is delegated unchanged.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using Enterprise.Configuration.SubsetTraits;

    public class TraitBasedSubsetStorageFactory<TRequiredTrait> : ISubsetStorageFactory, ISubsetTypeUnawareStorageFactory
        where TRequiredTrait : class, ISubsetTrait
    {
        private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;
        private readonly ISubsetTypeUnawareStorageFactory _plainFactory;

        public TraitBasedSubsetStorageFactory(ISubsetTypeUnawareStorageFactory plainFactory, ISubsetDescriptionProvider subsetDescriptionProvider)
        {
            _plainFactory = plainFactory;
            _subsetDescriptionProvider = subsetDescriptionProvider;
        }

        public ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            return _plainFactory.CreateSubsetStorage(settingsType);
        }

        public virtual bool CanHandleSubsetType(Type settingsType)
        {
            // A subclass of TRequiredTrait also counts, since HasTrait tests with is. With
            // SubsetDescriptionProviderBase, an unregistered type throws
            // ContractViolationException instead of returning false.
            return _subsetDescriptionProvider[settingsType].HasTrait<TRequiredTrait>();
        }
    }
}
