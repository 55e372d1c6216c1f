namespace Enterprise.Common.Localizing
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Provides a resource binder which aggregates other resource loaders.
    /// </summary>
    public sealed class ResourceProviderAggregator : ResourceProviderBase
    {
        private readonly IEnumerable<IResourceProvider> _resourceProviders;

        /// <summary>
        /// Creates a new <see cref="ResourceProviderAggregator"/>.
        /// </summary>
        /// <param name="resourceProviders">The list of resource loader which would be aggregate by current receiver.</param>
        public ResourceProviderAggregator(IEnumerable<IResourceProvider> resourceProviders)
        {
            _resourceProviders = SimpleGuard.GetNotNull(resourceProviders, "resourceProviders");
        }

        /// <summary>
        /// Tries to find the resource by name.
        /// </summary>
        /// <param name="resourceName">Name of a resource.</param>
        /// <param name="resource">Founded resource.</param>
        /// <returns>True if the resource is found.</returns>
        protected override bool FindResource(string resourceName, out object resource)
        {
            resource = null;

            foreach (var resourceProvider in _resourceProviders.Where(resourceProvider => resourceProvider.HasResource(resourceName)))
            {
                resource = resourceProvider.GetResource(resourceName);
                return true;
            }

            return false;
        }
    }
}
