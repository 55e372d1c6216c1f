/*
 * Sums one component's statistics in memory, per time slot and per compound key, then hands them
 * to the saver one row at a time. Accumulate rounds the UTC time down to the quantum and adds the
 * increments to that slot's set for the key. Persist drains the slots in the order they were
 * created, turning each keyed set into a StatisticsData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Enterprise.Statistics.Core
{
	public sealed class ComponentDataMemoryBuffer
	{
		/// <summary>
		/// Capacity handed to the LimitedQueue of time slots, whose Overflown event is handled by
		/// OnOverflown.
		/// </summary>
		private const int MaxComponentStatisticsQueueLength = 10000;
		private readonly IEnumerable<string> _enumKeyNames;
		private readonly IEnumerable<string> _stringKeyNames;
		private readonly IEnumerable<string> _guidKeyNames;
		private readonly IEnumerable<string> _accumulatorNames;
		private readonly TimeSpan _accumulationQuantum;
		private readonly IStatisticsDataSaver _statisticsDataSaver;
		private readonly IComponentLogger _logger;
		private readonly LimitedQueue<TimedAccumulatorSet> _accumulatorSets = new LimitedQueue<TimedAccumulatorSet>(MaxComponentStatisticsQueueLength);
		private readonly InfrequentDoer _infrequentDoer;

		public ComponentDataMemoryBuffer(
			string componentName,
			IEnumerable<string> enumKeyNames,
			IEnumerable<string> stringKeyNames,
			IEnumerable<string> guidKeyNames,
			IEnumerable<string> accumulatorNames,
			TimeSpan accumulationQuantum,
			IStatisticsDataSaver statisticsDataSaver,
			ICurrentTimeProvider currentTimeProvider,
			IComponentLogger logger)
		{
			ComponentName = componentName;
			_enumKeyNames = enumKeyNames;
			_stringKeyNames = stringKeyNames;
			_guidKeyNames = guidKeyNames;
			_accumulatorNames = accumulatorNames;
			_accumulationQuantum = accumulationQuantum;
			_statisticsDataSaver = statisticsDataSaver;
			_logger = logger;
			// Built with a one-hour interval; OnOverflown routes its warning through it rather
			// than logging directly.
			_infrequentDoer = new InfrequentDoer(TimeSpan.FromHours(1), currentTimeProvider, false);
			_accumulatorSets.Overflown += OnOverflown;
		}

		public string ComponentName { get; private set; }

		public void Accumulate(DateTime utcTime, AccumulatorCompoundKey accumulatorCompoundKey,
			IEnumerable<long> accumulatorIncrements)
		{
			// Only UTC times are accepted, because slot boundaries are computed on raw ticks, and
			// a local time for the same instant would land in a different slot.
			Guard.CheckInvariant(utcTime.Kind == DateTimeKind.Utc, "utcTime");
			var quantifiedTime = QuantifyTime(utcTime);
			var accumulatorSet = GetOrCreateTimedAccumulatorSet(quantifiedTime);
			accumulatorSet.Accumulate(accumulatorCompoundKey, accumulatorIncrements);
		}

		public void Persist()
		{
			while (_accumulatorSets.Any())
			{
				// Peek, save, then Dequeue: if the saver throws, the slot stays queued and the
				// next Persist resumes with it, while the keyed sets already saved have been
				// removed from it by then.
				var timedAccumulatorSet = _accumulatorSets.Peek();
				timedAccumulatorSet.ProcessNextAndRemove(keyedAccumulatorSet =>
					Persist(timedAccumulatorSet.QuantifiedTime, keyedAccumulatorSet));
				_accumulatorSets.Dequeue();
			}
		}

		private TimedAccumulatorSet GetOrCreateTimedAccumulatorSet(DateTime quantifiedTime)
		{
			// Linear scan over every buffered slot; at most one slot per time exists because a new
			// one is only enqueued when none matched.
			var set = _accumulatorSets.SingleOrDefault(timedSet => timedSet.QuantifiedTime == quantifiedTime);
			if (set != null) return set;
			set = new TimedAccumulatorSet(quantifiedTime, _accumulatorNames.Count());
			_accumulatorSets.Enqueue(set);
			return set;
		}

		private void Persist(DateTime time, KeyedAccumulatorSet keyedAccumulatorSet)
		{
			var statisticsData = GetAccumulatedData(keyedAccumulatorSet.CompoundKey, keyedAccumulatorSet.AccumulatorValues);
			_statisticsDataSaver.Save(time, statisticsData);
		}

		private StatisticsData GetAccumulatedData(AccumulatorCompoundKey compoundKey, IEnumerable<long> accumulatorValues)
		{
			// Each configured name is paired with the value at the same position, so names and
			// values must be in the same order callers used when building keys and increments.
			var enumKeyFields = _enumKeyNames.CheckedZip(
				compoundKey.EnumKeyValues,
				(name, value) => new StatisticsDataField<int>(name, value)).ToArray();
			var stringKeyFields = _stringKeyNames.CheckedZip(
				compoundKey.StringKeyValues,
				(name, value) => new StatisticsDataField<string>(name, value)).ToArray();
			var guidKeyFields = _guidKeyNames.CheckedZip(
				compoundKey.GuidKeyValues,
				(name, value) => new StatisticsDataField<Guid>(name, value)).ToArray();
			var accumulatorFields = _accumulatorNames.CheckedZip(
				accumulatorValues,
				(name, value) => new StatisticsDataField<long>(name, value)).ToArray();
			return new StatisticsData(ComponentName, enumKeyFields, stringKeyFields, guidKeyFields, accumulatorFields);
		}

		private DateTime QuantifyTime(DateTime time)
		{
			// Rounds down to a multiple of the quantum counted from DateTime tick zero; with a
			// 5-minute quantum, 10:07:30 becomes 10:05:00. A zero quantum makes the remainder
			// throw DivideByZeroException.
			var quantumSinceZeroTime = time.Ticks - (time.Ticks % _accumulationQuantum.Ticks);
			return new DateTime(quantumSinceZeroTime, DateTimeKind.Utc);
		}

		private void OnOverflown()
		{
			_infrequentDoer.InfrequentDo(() =>
				_logger.WriteWarning("Statistics queue for '" + ComponentName + "' overflown."));
		}
	}
}
