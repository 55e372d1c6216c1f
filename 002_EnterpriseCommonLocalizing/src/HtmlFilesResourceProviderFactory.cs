/*
 * Builds, for a given culture, a provider that pairs the base factory's HTML resources with values
 * from a separate references factory, wrapped so that injected reference values are HTML-encoded.
 */
namespace Enterprise.Common.Localizing {
	using System.Collections.Concurrent;
	using System.Globalization;
	using System.Reflection;
	using System.Security;

	public sealed class HtmlFilesResourceProviderFactory : LocalizableResourceProviderFactory {
		private readonly IResourceProviderFactory _referencesResourceProviderFactory;

		public HtmlFilesResourceProviderFactory(string baseName, Assembly resourceAssembly, IResourceProviderFactory referencesResourceProviderFactory)
			: base(baseName, resourceAssembly) {
			_referencesResourceProviderFactory = referencesResourceProviderFactory;
		}

		public override IResourceProvider CreateResourceProvider(CultureInfo cultureInfo) {
			// Both inner providers are created for the same culture, so injected references match
			// the language of the HTML text.
			return new ResourceProviderWithHtmlEncodingStringResourcesParsing(
				base.CreateResourceProvider(cultureInfo),
				_referencesResourceProviderFactory.CreateResourceProvider(cultureInfo));
		}
	}
}
