/*
 * Wraps another IResourceProvider and sends both lookups through a ConcurrentMemoizer keyed by
 * resource name, whose lambda calls the wrapped provider; ResourceProviderFactoryAggregator puts
 * one around each ResourceProviderAggregator it creates.
 */
namespace Enterprise.Common.Localizing
{
    using System;
    using System.Collections.Generic;
    using Enterprise.Common.ExtensionAlgorithms;

    public sealed class ConstantResourceProvider : IResourceProvider
    {
        private readonly IResourceProvider _wrapped;

        private readonly ConcurrentMemoizer<string, object> _getResourceMemoizer = new ConcurrentMemoizer<string, object>();
        /// <summary>
        /// Kept separate from the GetResource memoizer because the two lookups return different
        /// types and fill independently.
        /// </summary>
        private readonly ConcurrentMemoizer<string, bool> _hasResourceMemoizer = new ConcurrentMemoizer<string, bool>();

        public ConstantResourceProvider(IResourceProvider wrapped)
        {
            _wrapped = wrapped;
        }

        public object GetResource(string resourceName)
        {
            return _getResourceMemoizer.GetValue(
                resourceName, 
                name => _wrapped.GetResource(name));
        }

        public bool HasResource(string resourceName)
        {
            return _hasResourceMemoizer.GetValue(
                resourceName,
                name => _wrapped.HasResource(name));
        }
    }
}
