/*
 * Clone and compare helpers that cast their arguments to ISubsetBase; an object not implementing
 * it throws InvalidCastException.
 */
namespace Enterprise.Configuration
{
	public static class SubsetUtils
	{
		public static TSubset CloneSubset<TSubset>(TSubset prototype)
		{
			return (TSubset)((ISubsetBase)prototype).Clone();
		}
		
		public static bool AreSubsetsEqual(object first, object second)
		{
			return ((ISubsetBase)first).Compare((ISubsetBase)second);
		}
	}
}
