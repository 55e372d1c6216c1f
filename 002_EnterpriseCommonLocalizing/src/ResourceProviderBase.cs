namespace Enterprise.Common.Localizing
{
    using System;

    /// <summary>
    /// Provides a base implementation of a resource binder.
    /// </summary>
    public abstract class ResourceProviderBase : IResourceProvider
    {
        /// <summary>
        /// Loads resource by name.
        /// </summary>
        /// <param name="resourceName">The name of the resource.</param>
        /// <returns>The loaded resource. Null if resource is not loaded.</returns>
        public object GetResource(string resourceName)
        {
            SimpleGuard.CheckNotEmpty(resourceName, "resourceName");

            if (!HasResource(resourceName))
            {
                throw new ApplicationException("Resource not found: " + resourceName);
            }

            object resource;
            FindResource(resourceName, out resource);
            return resource;
        }

        /// <summary>
        /// Tries to find the resource by name.
        /// </summary>
        /// <param name="resourceName">Name of a resource.</param>
        /// <returns>True if a resource is founded.</returns>
        public bool HasResource(string resourceName)
        {
            SimpleGuard.CheckNotEmpty(resourceName, "resourceName");

            object resource;
            return FindResource(resourceName, out resource);
        }

        /// <summary>
        /// Tries to find the resource by name.
        /// </summary>
        /// <param name="resourceName">Name of a resource.</param>
        /// <param name="resource">Founded resource.</param>
        /// <returns>True if the resource is found.</returns>
        protected abstract bool FindResource(string resourceName, out object resource);
    }
}
