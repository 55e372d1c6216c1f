namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Provides a resource binder which has none resources.
    /// </summary>
    public sealed class EmptyResourceProvider : ResourceProviderBase
    {
        /// <summary>
        /// Tries to find the resource by name always returns null.
        /// </summary>
        /// <param name="resourceName">Name of a resource.</param>
        /// <param name="resource">Empty resource, always null.</param>
        /// <returns>Allways false.</returns>
        protected override bool FindResource(string resourceName, out object resource)
        {
            resource = null;
            return false;
        }
    }
}
