/*
 * Groups the accumulators for one quantised time slot. Each distinct compound key gets its own
 * KeyedAccumulatorSet, kept in a queue in the order the keys first arrived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;

namespace Enterprise.Statistics.Core
{
	public sealed class TimedAccumulatorSet
	{
		private readonly Queue<KeyedAccumulatorSet> _keyedAccumulatorSets;
		private readonly int _accumulatorCount;

		public TimedAccumulatorSet(DateTime quantifiedTime, int accumulatorCount)
		{
			_accumulatorCount = accumulatorCount;
			QuantifiedTime = quantifiedTime;
			_keyedAccumulatorSets = new Queue<KeyedAccumulatorSet>();
		}

		public DateTime QuantifiedTime { get; private set; }

		public void Accumulate(AccumulatorCompoundKey accumulatorCompoundKey, IEnumerable<long> accumulatorIncrements)
		{
			var accumulatorSet = GetOrCreateKeyedAccumulatorSet(accumulatorCompoundKey);
			// Increment i is added to accumulator i. More increments than the set was sized for
			// throw, while fewer leave the rest unchanged.
			accumulatorIncrements.ForEach((increment, index) => accumulatorSet.Accumulate(index, increment));
		}

		public void ProcessNextAndRemove(Action<KeyedAccumulatorSet> process)
		{
			while (_keyedAccumulatorSets.Any())
			{
				// Each keyed set leaves the queue only after process returns, so a throwing
				// callback leaves it and all later sets in place for a retry.
				var keyedAccumulatorSet = _keyedAccumulatorSets.Peek();
				process(keyedAccumulatorSet);
				_keyedAccumulatorSets.Dequeue();
			}
		}

		private KeyedAccumulatorSet GetOrCreateKeyedAccumulatorSet(AccumulatorCompoundKey accumulatorCompoundKey)
		{
			var set = _keyedAccumulatorSets.SingleOrDefault(keyedSet => keyedSet.CompoundKey.Equals(accumulatorCompoundKey));
			if (set != null) return set;
			set = new KeyedAccumulatorSet(accumulatorCompoundKey, _accumulatorCount);
			_keyedAccumulatorSets.Enqueue(set);
			return set;
		}
	}
}
