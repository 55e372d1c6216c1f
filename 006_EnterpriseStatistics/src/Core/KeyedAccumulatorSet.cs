/*
 * Holds the running long totals for one compound key, one slot per accumulator name, all starting
 * at zero.
 */
namespace Enterprise.Statistics.Core
{
	public sealed class KeyedAccumulatorSet
	{
		private readonly long[] _accumulators;

		public KeyedAccumulatorSet(AccumulatorCompoundKey compoundKey, int accumulatorCount)
		{
			CompoundKey = compoundKey;
			_accumulators = new long[accumulatorCount];
		}

		public AccumulatorCompoundKey CompoundKey { get; private set; }

		public long[] AccumulatorValues
		{
			// Returns the live array, so later Accumulate calls show through it.
			get { return _accumulators; }
		}

		public void Accumulate(int accumulatorIndex, long valueIncrement)
		{
			_accumulators[accumulatorIndex] += valueIncrement;
		}
	}
}
