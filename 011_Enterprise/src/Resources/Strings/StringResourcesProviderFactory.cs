/*
 * Supplies the factory set for string resources: a culture-independent factory for help topics, a
 * localizable one for generated resources, a culture-independent one for brand resources, and an
 * enterprise factory. They are returned in that order as a new array on each call.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;
using Enterprise.Resources.Strings;


namespace Resources.Strings
{
	public sealed class StringResourcesProviderFactory : ResourcesProviderFactoryBase
	{
		protected override IEnumerable<IResourceProviderFactory> CreateStringResourceFactories()
		{
			return new IResourceProviderFactory[]
				   {
						new CultureIndependentResourceProviderFactory(Properties.HelpTopics.ResourceManager.BaseName, typeof(Properties.HelpTopics).Assembly ),
					   new LocalizableResourceProviderFactory(Properties.generated.Resources.ResourceManager.BaseName, typeof(Properties.generated.Resources).Assembly),
					   new CultureIndependentResourceProviderFactory(BrandResources.Invariant.Properties.Resources.ResourceManager.BaseName, typeof(BrandResources.Invariant.Properties.Resources).Assembly),
					   new EnterpriseResourcesProviderFactory()
				   };
		}

		/// <summary>
		/// No HTML resource factories are supplied; the passed string factory is ignored and an
		/// empty array is returned.
		/// </summary>
		protected override IEnumerable<IResourceProviderFactory> CreateHtmlResourceFactories(IResourceProviderFactory stringResourceProviderFactory)
		{
			return new IResourceProviderFactory[0];
		}
	}
}
