/*
 * Wraps an entity value provider so that each value it finds is HTML-encoded before a template
 * gets it; DecorateForHtmlEncode is the shorthand for this wrapping.
 */
using Enterprise.Common;

namespace Enterprise.Notifications.Providers
{
	/// <summary>
	/// Gives the wrapped provider's values HTML-encoded.
	/// </summary>
	public sealed class HtmlEncodingEntityValueProvider : IEntityValueProvider
	{
		private readonly IEntityValueProvider _provider;

		public HtmlEncodingEntityValueProvider(IEntityValueProvider provider)
		{
			_provider = provider;
		}

		public bool TryGetValue(string entity, out string value)
		{
			// Returning here skips encoding, so a missing entity never reaches HtmlEncode.
			if (!_provider.TryGetValue(entity, out value))
			{
				return false;
			}
			value = value.HtmlEncode();
			return true;
		}
	}

	public static class EntityValueProviderExtensions
	{
		public static IEntityValueProvider DecorateForHtmlEncode(this IEntityValueProvider provider)
		{
			return new HtmlEncodingEntityValueProvider(provider);
		}
	}
}
