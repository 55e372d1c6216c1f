namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Storage factory for the explicitly stored subsets.
    /// </summary>
    public interface IExplicitStorageFactoryProvider : ISubsetStorageFactory
    {
    }
}
