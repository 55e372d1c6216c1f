namespace Enterprise.Common.Localizing
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;

    /// <summary>
    /// Provides a base implementation of a factory of resource binder.
    /// </summary>
    public abstract class ResourceProviderFactoryBase : IResourceProviderFactory
    {
        private static readonly Dictionary<string, ResourceManager> ResourceManagers = new Dictionary<string, ResourceManager>();
        private static readonly object SyncObject = new object();

        /// <summary>
        /// Creats a new <see cref="ResourceProviderFactoryBase"/>.
        /// </summary>
        /// <param name="baseName">Name prefix of the loading resources.</param>
        /// <param name="resourceAssembly">Assembly wich defines the location fo loading resource.</param>
        protected ResourceProviderFactoryBase(string baseName, Assembly resourceAssembly)
        {
            DefaultResourceManagerName = SimpleGuard.GetNotEmpty(baseName, "baseName");
            ResourceAssembly = SimpleGuard.GetNotNull(resourceAssembly, "resourceAssembly");
        }

        /// <summary>
        /// Gets the resource name of the default resource binder.
        /// </summary>
        /// <param name="cultureInfo">Information about the language and country/region.</param>
        /// <returns>The resource name.</returns>
        protected abstract string GetResourceManagerName(CultureInfo cultureInfo);

        /// <summary>
        /// Gets the resource binder for specified culture information.
        /// </summary>
        /// <param name="cultureInfo">Information about the language and country/region.</param>
        /// <returns>the resource binder for specified culture information.</returns>
        public virtual IResourceProvider CreateResourceProvider(CultureInfo cultureInfo)
        {
            SimpleGuard.CheckNotNull(cultureInfo, "cultureInfo");

            var resourceManager = GetResourceManager(cultureInfo);

            return new ResourceProvider(resourceManager, resourceManager.GetResourceSet(CultureInfo.InvariantCulture, createIfNotExists: true, tryParents: true));
        }

        /// <summary>
        /// Gets resource name of the default resource manager.
        /// </summary>
        protected string DefaultResourceManagerName { get; private set; }

        /// <summary>
        /// Gets assembly with resources.
        /// </summary>
        protected Assembly ResourceAssembly { get; private set; }

        private ResourceManager GetResourceManager(CultureInfo cultureInfo)
        {
            var resourceManagerName = GetResourceManagerName(cultureInfo);

            lock (SyncObject)
            {
                if (ResourceManagers.ContainsKey(resourceManagerName))
                {
                    return ResourceManagers[resourceManagerName];
                }

                var newResourceManager = new ResourceManager(resourceManagerName, ResourceAssembly);
                ResourceManagers.Add(resourceManagerName, newResourceManager);
                return newResourceManager;
            }
        }
    }
}
