namespace Enterprise.Common.Localizing.StringResourceLoader
{
    using System.Collections.Generic;

    /// <summary>
    /// Provides method to string resources from a file
    /// </summary>
    public interface IStringResourcesLoader
    {
        /// <summary>
        /// Loads resources from a file with given path
        /// </summary>
        /// <param name="resourcesFilePath">Path to the resource file</param>
        /// <returns>The enumerable of parsed line resources</returns>
        IEnumerable<ResourceString> LoadResources(string resourcesFilePath);
    }
}
