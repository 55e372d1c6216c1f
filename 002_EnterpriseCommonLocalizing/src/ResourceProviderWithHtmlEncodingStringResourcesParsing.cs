/*
 * Resolves reference names against a second provider and HTML-encodes the result, for a
 * string-parsing provider built on the HTML resources.
 */
namespace Enterprise.Common.Localizing {
	using System.Collections.Concurrent;
	using System.Security;
	using System.Web;

	public sealed class ResourceProviderWithHtmlEncodingStringResourcesParsing : ResourceProviderWithStringResourcesParsing {
		private readonly IResourceProvider _referencesResourceProvider;

		public ResourceProviderWithHtmlEncodingStringResourcesParsing(IResourceProvider htmlResourceProvider, IResourceProvider referencesResourceProvider)
			: base(htmlResourceProvider) {
			_referencesResourceProvider = referencesResourceProvider;
		}

		protected override string GetInjectingResource(string referenceResourceName) {
			// The cast throws InvalidCastException if the referenced resource is not a string; the
			// encoding turns "a < b" into "a &lt; b".
			return HttpUtility.HtmlEncode((string)_referencesResourceProvider.GetResource(referenceResourceName));
		}
	}
}
