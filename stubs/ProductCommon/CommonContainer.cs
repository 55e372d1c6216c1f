// Stand-in for the product's common container (Common.Containers.CommonContainer), which lives in the
// product's own assemblies, not in this repo. It registers only what the connector's container reads:
// the resource provider, the XML serializer provider and the clock, built from this repo's classes the
// same way the plug-in's container builds them.
using System;
using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.EagerInitialization;
using Enterprise.Common.Localizing;
using Enterprise.Common.XmlSerialization;
using Resources.Strings;

namespace Common.Containers
{
	public sealed class CommonContainer : LiteContainerBase
	{
		public CommonContainer(ILiteContainerContentManager container, IEagerObjectsInitializer eagerObjectsInitializer, bool isServiceProcess)
			: base(container)
		{
			Func<string> installationPath = RegisterSingleton(PathHelper.GetExecutingAssemblyDirectoryFullPath);
			Func<System.Globalization.CultureInfo> cultureInfo = RegisterSingleton(() => new ProductLocalizationProvider(installationPath()).CreateCultureInfo());
			ResourceProvider = RegisterSingleton(() => new StringResourcesProviderFactory().CreateResourceProvider(cultureInfo()));
			XmlSerializerProvider = RegisterSingleton<IXmlSerializerProvider>(() => new XmlSerializersCache(new NullableTypesSupportingXmlSerializersProvider(new RunTimeGenerationXmlSerializerProvider())));
			CurrentTimeProvider = RegisterSingleton<ICurrentTimeProvider>(() => new CurrentTimeProvider());
		}

		public Func<IResourceProvider> ResourceProvider { get; }
		public Func<IXmlSerializerProvider> XmlSerializerProvider { get; }
		public Func<ICurrentTimeProvider> CurrentTimeProvider { get; }
	}
}
