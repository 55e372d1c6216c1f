namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Provides a interface of a resource binder.
    /// </summary>
    public interface IResourceProvider
    {
        /// <summary>
        /// Gets a resource by its name.
        /// </summary>
        /// <param name="resourceName">Name of resource.</param>
        /// <returns>The founded resource. Null - resource is not found.</returns>
        object GetResource(string resourceName);

        /// <summary>
        /// Checks that a resource with specified name is exist.
        /// </summary>
        /// <param name="resourceName">Resource unique name.</param>
        /// <returns>True if a resource by specified name is exists.</returns>
        bool HasResource(string resourceName);
    }
}
