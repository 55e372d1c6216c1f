namespace Enterprise.Common.Localizing.StringResourceLoader
{
    using System.Collections.Generic;
    using System.Xml.Linq;

    /// <summary>
    /// Provides methods to load string resources from a .resx file
    /// </summary>
    public sealed class ResxStringResourcesLoader : IStringResourcesLoader
    {
        private readonly XmlResourceParser _parser;

        /// <summary>
        /// Creates a new <see cref="ResxStringResourcesLoader"/> with parser
        /// </summary>
        /// <param name="parser">.net XML resource parser</param>
        public ResxStringResourcesLoader(XmlResourceParser parser)        
        {
            _parser = parser;
        }

        /// <summary>
        /// Loads resources from a file with given path
        /// </summary>
        /// <param name="resourcesFilePath">Path to the resource file</param>
        /// <returns>The enumerable of parsed line resources</returns>
        public IEnumerable<ResourceString> LoadResources(string resourcesFilePath)
        {
            var document = XDocument.Load(resourcesFilePath);
            var resources = _parser.ParseStringResource(document);
            return resources;
        }
    }
}
