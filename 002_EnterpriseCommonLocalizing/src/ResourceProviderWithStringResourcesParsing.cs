namespace Enterprise.Common.Localizing
{
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Provides a wrapper of a resource loader with parsing line resources.
    /// Other resources are not changed.
    /// </summary>
    public class ResourceProviderWithStringResourcesParsing : IResourceProvider
    {
        private static readonly Regex ReferenceResourceTemplate =
            new Regex("@@(?'referenceResource'.+?)@@", RegexOptions.Compiled);

        private readonly IResourceProvider _resourceProvider;

        /// <summary>
        /// Creates an new <see cref="ResourceProviderWithStringResourcesParsing"/>.
        /// </summary>
        /// <param name="resourceProvider">Wrapped resource loader which parses line resources.</param>
        public ResourceProviderWithStringResourcesParsing(IResourceProvider resourceProvider)
        {
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Gets resource by its unique name.
        /// </summary>
        /// <param name="resourceName">Unique resource name.</param>
        /// <returns>Resource value.</returns>
        public object GetResource(string resourceName)
        {
            var content = _resourceProvider.GetResource(resourceName);

            if (!(content is string))
            {
                return content;
            }

            var newContent = (string)content;
            
            var newPlaceHolderMatches = ReferenceResourceTemplate.Matches(newContent).Cast<Match>();

            foreach (var placeHolderMatch in newPlaceHolderMatches)
            {
                var referenceResourceName = placeHolderMatch.Groups["referenceResource"].Value;
                var injectingResource = GetInjectingResource(referenceResourceName);

                newContent = newContent.Replace(placeHolderMatch.Value, injectingResource);
            }

            return newContent;
        }

        /// <summary>
        /// Checks that a resource by its name is exist.
        /// </summary>
        /// <param name="resourceName">Resource unique name.</param>
        /// <returns>True if a resource with this name exists.</returns>
        public bool HasResource(string resourceName)
        {
            return _resourceProvider.HasResource(resourceName);
        }

        /// <summary>
        /// Gets a value for embedding instead of a placeholder.
        /// </summary>
        /// <param name="referenceResourceName">Name of a reference resource.</param>
        protected virtual string GetInjectingResource(string referenceResourceName)
        {
            return (string)this.GetResource(referenceResourceName);
        }
    }
}
