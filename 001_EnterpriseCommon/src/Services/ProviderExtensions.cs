/*
 * A typed GetService: it asks the provider for typeof(T) and casts the result, which throws if the
 * type does not match.
 */
namespace Enterprise.Common.Services
{
	public static class ProviderExtensions
	{
		public static T GetService<T>(this IProvider provider) where T : class
		{
			return (T)provider.GetService(typeof(T));
		}
	}
}
