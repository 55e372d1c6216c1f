namespace Enterprise.Common.Localizing
{
    using System.Globalization;
    using System.Reflection;

    /// <summary>
    /// Provides a factory fo resource binder which ignores a culture and load local culture independent resources form a certain assembly.
    /// </summary>
    public sealed class CultureIndependentResourceProviderFactory : ResourceProviderFactoryBase
    {
        /// <summary>
        /// Creates a new <see cref="CultureIndependentResourceProviderFactory"/>.
        /// </summary>
        /// <param name="baseName">Name prefix of the loading resources.</param>
        /// <param name="resourceAssembly">Assembly which defines the location of loading resources.</param>
        public CultureIndependentResourceProviderFactory(string baseName, Assembly resourceAssembly)
            : base(baseName, resourceAssembly)
        {
        }

        /// <summary>
        /// Gets the resource name of the default resource binder.
        /// </summary>
        /// <param name="cultureInfo">Information about the language and country/region.</param>
        /// <returns>Culture independent resource name.</returns>
        protected override string GetResourceManagerName(CultureInfo cultureInfo)
        {
            return DefaultResourceManagerName;
        }
    }
}
