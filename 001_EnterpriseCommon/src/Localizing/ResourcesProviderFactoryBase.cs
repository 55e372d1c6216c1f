/*
 * Template for resource provider factories. Subclasses supply the string and HTML factory lists,
 * and CreateResourceProvider composes them anew on each call.
 */
using System.Collections.Generic;

namespace Enterprise.Common.Localizing
{
	public abstract class ResourcesProviderFactoryBase : IResourceProviderFactory
	{
		public IResourceProvider CreateResourceProvider(System.Globalization.CultureInfo cultureInfo)
		{
			// String factories are aggregated and then wrapped for string-resource parsing. That
			// wrapped factory is passed to CreateHtmlResourceFactories so HTML resources can draw
			// on the string resources.
			var stringResourceFactory = new ResourceProviderWithStringResourcesParsingFactory(
				new ResourceProviderFactoryAggregator(CreateStringResourceFactories()));

			var htmlResourceFactory = new ResourceProviderFactoryAggregator(CreateHtmlResourceFactories(stringResourceFactory));

			// Final aggregate over both groups, string factory first.
			var resourceProviderFactory = new ResourceProviderFactoryAggregator(new IResourceProviderFactory[] { stringResourceFactory, htmlResourceFactory });
			return resourceProviderFactory.CreateResourceProvider(cultureInfo);
		}

		protected abstract IEnumerable<IResourceProviderFactory> CreateStringResourceFactories();
		protected abstract IEnumerable<IResourceProviderFactory> CreateHtmlResourceFactories(IResourceProviderFactory stringResourceProviderFactory);
	}
}
