namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Storage factory for the registry-stored subsets.
    /// </summary>
    public interface IRegistryStorageFactory : ISubsetStorageFactory
    {
    }
}
