namespace Enterprise.Common.Localizing
{
    using System.Globalization;

    /// <summary>
    /// Provides a interface of a factory to create resource binder.
    /// </summary>
    public interface IResourceProviderFactory
    {
        /// <summary>
        /// Gets resource binder for specified culture information.
        /// </summary>
        /// <param name="cultureInfo">Information about the language and country/region.</param>
        /// <returns>Resource binder for specified culture information.</returns>
        IResourceProvider CreateResourceProvider(CultureInfo cultureInfo);
    }
}
