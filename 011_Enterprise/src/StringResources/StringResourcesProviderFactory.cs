/*
 * Supplies the localization framework with two lists of provider factories, one for strings and
 * one for HTML pages. Each factory is built from a resource manager's base name and the assembly
 * that holds it, so it opens that embedded resource set without going through the strongly typed
 * class. The HTML list is created with a string provider factory, which the base class passes in.
 */
#region Usings

using System.Collections.Generic;
using BrandResources.Invariant.Properties;
using Enterprise.Common.Localizing;
using EnterpriseResources;
using StringResources.Properties;
using ResourcesHtmlFiles = BrandResources.Invariant.Properties.HtmlFiles;
using ResourcesHelpTopics = StringResources.Properties.HelpTopics;

#endregion

namespace StringResources
{
    /// <summary>
    ///   <para>The factory for creating string resource providers.</para>
    /// </summary>
    public sealed class StringResourcesProviderFactory : ResourcesProviderFactoryBase
    {
        /// <summary>
        ///   <para>Creates the resource string providers.</para>
        /// </summary>
        /// <returns>
        ///   The list containing the service string resource factories.
        /// </returns>
        protected override IEnumerable<IResourceProviderFactory> CreateStringResourceFactories()
        {
            // Reading ResourceManager on HelpTopics creates and caches its manager on first use,
            // so BaseName is always available here. Help topics and invariant brand strings are
            // registered as culture independent. Only StringResources.Properties.Resources is
            // localizable.
            return new IResourceProviderFactory[]
            {
                new CultureIndependentResourceProviderFactory(
                    ResourcesHelpTopics.ResourceManager.BaseName,
                    typeof (ResourcesHelpTopics).Assembly),
                new LocalizableResourceProviderFactory(
                    StringResources.Properties.Resources.ResourceManager.BaseName,
                    typeof (StringResources.Properties.Resources).Assembly),
                new CultureIndependentResourceProviderFactory(
                    BrandResources.Invariant.Properties.Resources.ResourceManager.BaseName,
                    typeof (BrandResources.Invariant.Properties.Resources).Assembly),
                new EnterpriseResourcesProviderFactory ()
            };
        }

        /// <summary>
        ///   <para>Creates the resource HTML providers.</para>
        /// </summary>
        /// <param name = "stringResourceProviderFactory">
        ///   The factory for creation HTML resource provider.
        /// </param >
        /// <returns>
        ///   The list containing the service HTML resource factories.
        /// </returns>
        protected override IEnumerable<IResourceProviderFactory> CreateHtmlResourceFactories(
            IResourceProviderFactory stringResourceProviderFactory)
        {
            // Both HTML factories get the same stringResourceProviderFactory passed to this
            // method. One reads the invariant brand HtmlFiles, and the other reads the enterprise
            // brand HtmlFiles.
            return new IResourceProviderFactory[]
            {
                new HtmlFilesResourceProviderFactory(
                    ResourcesHtmlFiles.ResourceManager.BaseName,
                    typeof (ResourcesHtmlFiles).Assembly,
                    stringResourceProviderFactory),
                new HtmlFilesResourceProviderFactory(
                    Enterprise.Resources.Brand.Invariant.Properties.HtmlFiles.ResourceManager.BaseName,
                    typeof (Enterprise.Resources.Brand.Invariant.Properties.HtmlFiles).Assembly,
                    stringResourceProviderFactory)
            };
        }
    }
}
