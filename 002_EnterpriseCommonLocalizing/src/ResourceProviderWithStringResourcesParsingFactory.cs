namespace Enterprise.Common.Localizing
{
    using System.Globalization;

    /// <summary>
    /// Provides a factory of resource loader with parsing line resources.
    /// Other resources are not changed.
    /// </summary>
    public class ResourceProviderWithStringResourcesParsingFactory : IResourceProviderFactory
    {
        private readonly IResourceProviderFactory _wrappedFactory;

        /// <summary>
        /// Creates an new <see cref="ResourceProviderWithStringResourcesParsing"/>.
        /// </summary>
        /// <param name="wrappedFactory">Wrapped resource loader factory.</param>
        public ResourceProviderWithStringResourcesParsingFactory(IResourceProviderFactory wrappedFactory)
        {
            _wrappedFactory = wrappedFactory;
        }

        /// <summary>
        /// Gets the resource loader for specified culture information.
        /// </summary>
        /// <param name="cultureInfo">Information about the language and country/region.</param>
        /// <returns>The resource loader for specified culture information.</returns>
        public IResourceProvider CreateResourceProvider(CultureInfo cultureInfo)
        {
            return new ResourceProviderWithStringResourcesParsing(
                _wrappedFactory.CreateResourceProvider(cultureInfo));
        }
    }
}
