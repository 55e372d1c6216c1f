/*
 * Wires the plugin's services into a lite container as singletons. Each RegisterSingleton call
 * returns a Func, which later registrations invoke inside their own creation lambdas. This forms a
 * chain: the executing assembly directory feeds ProductLocalizationProvider, its culture feeds the
 * product-specific resource provider factory, and that resource provider feeds the event settings
 * provider. The resulting Funcs are exposed for callers to resolve.
 */
using System;
using Enterprise.Common.Helpers;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.Localizing;
using Enterprise.Common.XmlSerialization;
using Enterprise.Ksc.Integration.Events;

namespace Enterprise.Ksc.Integration.Plugin
{
	public sealed class PluginContainer
	{
		private readonly Func<IResourceProviderFactory> _productSpecificResourceProviderFactory;

		public PluginContainer(
			ILiteContainerContentManager container,
			Func<IResourceProviderFactory> productSpecificResourceProviderFactory,
			Func<IResourceProvider, IKscEventSettingsProvider> createEventSettingsProvider)
		{
			_productSpecificResourceProviderFactory = productSpecificResourceProviderFactory;
			Func<string> installationPath = container.RegisterSingleton(PathHelper.GetExecutingAssemblyDirectoryFullPath);
			Func<ProductLocalizationProvider> productLocalizationProvider = container.RegisterSingleton(() => new ProductLocalizationProvider(installationPath()));
			Func<System.Globalization.CultureInfo> cultureInfo = container.RegisterSingleton(() => productLocalizationProvider().CreateCultureInfo());
			// The factory Func is invoked inside the lambda, so the resource provider factory is
			// only called when this singleton is created.
			ResourceProvider = container.RegisterSingleton(() => _productSpecificResourceProviderFactory().CreateResourceProvider(cultureInfo()));
			EventSettingsProvider = container.RegisterSingleton(() => createEventSettingsProvider(ResourceProvider()));
			// Runtime generation is wrapped in nullable support and then in the cache, so the
			// cache is the outermost layer seen by callers.
			XmlSerializerProvider = container.RegisterSingleton<IXmlSerializerProvider>(() => new XmlSerializersCache(new NullableTypesSupportingXmlSerializersProvider(new RunTimeGenerationXmlSerializerProvider())));
		}

		public Func<IResourceProvider> ResourceProvider { get; }
		public Func<IKscEventSettingsProvider> EventSettingsProvider { get; }
		public Func<IXmlSerializerProvider> XmlSerializerProvider { get; }
	}
}
