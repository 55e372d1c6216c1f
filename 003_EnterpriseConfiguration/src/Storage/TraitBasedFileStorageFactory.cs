/*
 * Binds a FileStorageFactory rooted at the given storage path to FileStoredSubsetTrait through the
 * generic base, passing on the shared serializer, codec and logger parameters and the subset
 * description provider.
 */
using Enterprise.Common.Threading;
using Enterprise.Configuration.SubsetTraits;

namespace Enterprise.Configuration.Storage
{
    [Concurrent]
    public sealed class TraitBasedFileStorageFactory
        : TraitBasedSubsetStorageFactory<FileStoredSubsetTrait>, IFileStorageFactory
    {
        public TraitBasedFileStorageFactory(
            string storagePath,
            SerializableConfigurationStorageFactoryParameters parameters,
            ISubsetDescriptionProvider subsetDescriptionProvider)
            : base(new FileStorageFactory(storagePath, parameters), subsetDescriptionProvider)
        {
        }
    }
}
