/*
 * Trait carrying a registry path, set once at construction and read-only afterward.
 */
namespace Enterprise.Configuration.SubsetTraits
{
    public sealed class RegistryStoredSubsetTrait : ISubsetTrait
    {
        public RegistryStoredSubsetTrait(string registryPath)
        {
            RegistryPath = registryPath;
        }

        public string RegistryPath { get; private set; }
    }
}
