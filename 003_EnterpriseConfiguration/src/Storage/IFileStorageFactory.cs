namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Storage factory for the file-stored subsets.
    /// </summary>
    public interface IFileStorageFactory : ISubsetStorageFactory
    {
    }
}
