namespace Enterprise.Common.Localizing
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Provides a aggregate factory of a resource binder.
    /// </summary>
    public class ResourceProviderFactoryAggregator : IResourceProviderFactory
    {
        private readonly IEnumerable<IResourceProviderFactory> _resourceProviderFactories;

        /// <summary>
        /// Creates a new <see cref="ResourceProviderFactoryAggregator"/>.
        /// </summary>
        /// <param name="resourceProviderFactories">The list of resource loader's factories which would be aggregate by current receiver.</param>
        public ResourceProviderFactoryAggregator(IEnumerable<IResourceProviderFactory> resourceProviderFactories)
        {
            _resourceProviderFactories = SimpleGuard.GetNotNull(resourceProviderFactories, "resourceProviderFactories");
        }

        /// <summary>
        /// Gets a new aggregate resource loader which returns resources from specified culture.
        /// </summary>
        /// <param name="cultureInfo">Information about the language and country/region.</param>
        /// <returns>Aggregate resource loader which returns resources from specified culture.</returns>
        public IResourceProvider CreateResourceProvider(CultureInfo cultureInfo)
        {
            SimpleGuard.CheckNotNull(cultureInfo, "cultureInfo");

            var resourceProviders = _resourceProviderFactories
                .Select(providerFactory => providerFactory.CreateResourceProvider(cultureInfo))
                .ToList();

            return new ConstantResourceProvider(new ResourceProviderAggregator(resourceProviders));
        }
    }
}
