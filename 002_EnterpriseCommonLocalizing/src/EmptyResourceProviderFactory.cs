namespace Enterprise.Common.Localizing
{
    using System.Globalization;

    /// <summary>
    /// Provides a factory of <see cref="EmptyResourceProvider"/>.
    /// </summary>
    public sealed class EmptyResourceProviderFactory : IResourceProviderFactory
    {
        /// <summary>
        /// Gets a new empty resource loader.
        /// </summary>
        /// <param name="cultureInfo">Information about the language and country/region.</param>
        /// <returns>Empty resource loader.</returns>
        public IResourceProvider CreateResourceProvider(CultureInfo cultureInfo)
        {
            return new EmptyResourceProvider();
        }
    }
}
