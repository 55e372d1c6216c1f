/*
 * Wraps the given storages in an ExplicitStorageFactory and binds it to
 * ExplicitlyStoredSubsetTrait through the generic base, together with the subset description
 * provider.
 */
using Enterprise.Configuration.SubsetTraits;

namespace Enterprise.Configuration.Storage
{
    public sealed class TraitBasedExplicitStorageFactoryProvider
        : TraitBasedSubsetStorageFactory<ExplicitlyStoredSubsetTrait>, IExplicitStorageFactoryProvider
    {
        public TraitBasedExplicitStorageFactoryProvider(
            ISubsetDescriptionProvider subsetDescriptionProvider, params ISubsetStorage[] storages)
            : base(new ExplicitStorageFactory(storages), subsetDescriptionProvider)
        {
        }
    }
}
