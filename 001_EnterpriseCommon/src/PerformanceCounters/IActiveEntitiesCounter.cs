namespace Enterprise.Common.PerformanceCounters
{
	/// <summary>
	/// A gauge of how many entities are active, e.g. channels handed out by the pools.
	/// </summary>
	public interface IActiveEntitiesCounter
	{
		void Set(long value);

		void Increment();
	}
}
