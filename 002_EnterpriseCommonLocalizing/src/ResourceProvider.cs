namespace Enterprise.Common.Localizing
{
    using System.Diagnostics;
    using System.Resources;

    /// <summary>
    /// Provides resource binder.
    /// </summary>
    public sealed class ResourceProvider : ResourceProviderBase
    {
        private readonly ResourceManager _resourceManager;

        // This resource set is created in case when the resource item cannot be retrieved by invariant culture.
        // In this case ResourceManager falls back to parent culture id and returns value for this culture, but not for invariant.
        private readonly ResourceSet _invariantResourceSet;

        internal ResourceProvider(ResourceManager resourceManager, ResourceSet invariantResourceSet)
        {
            _resourceManager = SimpleGuard.GetNotNull(resourceManager, "resourceManager");
            _invariantResourceSet = SimpleGuard.GetNotNull(invariantResourceSet, "invariantResourceSet");
        }

        /// <summary>
        /// Gets or sets the resource loader's instanse which would be used by default
        /// when the resource loader is not defined.
        /// </summary>
        public static IResourceProvider Default { get; set; }

        /// <summary>
        /// Tries to find the resource by name.
        /// </summary>
        /// <param name="resourceName">Name of a resource.</param>
        /// <param name="resource">Founded resource.</param>
        /// <returns>True if the resource is found.</returns>
        [DebuggerStepThrough]
        protected override bool FindResource(string resourceName, out object resource)
        {
            try
            {
                resource = _invariantResourceSet.GetString(resourceName);
            }
            catch (System.InvalidOperationException)
            {
                resource = _resourceManager.GetObject(resourceName);
            }

            return resource != null;
        }
    }
}
