/*
 * Wraps a loader in a LoadOnlyPersistenceManager, so a load-only source fits where an
 * IPersistenceManager is required.
 */
namespace Enterprise.Configuration
{
	public static class LoaderExtensions
	{
		public static IPersistenceManager ConvertToLoadOnlyPersistenceManager(this ILoader loader)
		{
			return new LoadOnlyPersistenceManager(loader);
		}
	}
}
