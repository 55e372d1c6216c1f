/*
 * Adapts System.DirectoryServices.PropertyCollection to IPropertyCollection. Each indexer access
 * builds a fresh PropertyValueCollection wrapper around the underlying attribute's value
 * collection.
 */
using System.DirectoryServices;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class PropertyCollection : IPropertyCollection
    {
        public PropertyCollection(System.DirectoryServices.PropertyCollection wrapped)
        {
            _wrapped = wrapped;
        }

        public IPropertyValueCollection this[string propertyName] => new PropertyValueCollection(_wrapped[propertyName]);

        public bool Contains(string propertyName) => _wrapped.Contains(propertyName);

        private readonly System.DirectoryServices.PropertyCollection _wrapped;
    }
}
