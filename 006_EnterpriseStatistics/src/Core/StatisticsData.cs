/*
 * Serializable snapshot types: StatisticsData holds one component's named key and accumulator
 * fields, StatisticsDataField pairs a name with a typed value, and StatisticsTimedData groups
 * snapshots under a From/To range.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Statistics.Core
{
	/// <summary>
	/// Snapshot of published statistics data. Used for serialization.
	/// </summary>
	[Serializable]
	public sealed class StatisticsData
	{
		/// <summary>
		/// Arrays are stored as passed. StatisticsDataSaver turns them into columns in the order
		/// enum, string, GUID, accumulator, and uses each field Name as both column name and
		/// parameter suffix.
		/// </summary>
		public StatisticsData(
			string componentName,
			StatisticsDataField<int>[] enumKeyFields,
			StatisticsDataField<string>[] stringKeyFields,
			StatisticsDataField<Guid>[] guidKeyFields,
			StatisticsDataField<long>[] accumulatorFields)
		{
			ComponentName = componentName;
			EnumKeyFields = enumKeyFields;
			StringKeyFields = stringKeyFields;
			GuidKeyFields = guidKeyFields;
			AccumulatorFields = accumulatorFields;
		}

		public string ComponentName { get; private set; }
		public StatisticsDataField<int>[] EnumKeyFields { get; private set; }
		public StatisticsDataField<string>[] StringKeyFields { get; private set; }
		public StatisticsDataField<Guid>[] GuidKeyFields { get; private set; }
		public StatisticsDataField<long>[] AccumulatorFields { get; private set; }
	}

	[Serializable]
	public sealed class StatisticsDataField<T>
	{
		public StatisticsDataField(string name, T value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; private set; }
		public T Value { get; private set; }
	}

	[Serializable]
	public sealed class StatisticsTimedData
	{
		/// <summary>
		/// From and To are stored as given; nothing checks that From precedes To.
		/// </summary>
		public StatisticsTimedData(DateTime from, DateTime to, IEnumerable<StatisticsData> data)
		{
			From = from;
			To = to;
			Data = data;
		}

		public DateTime From { get; private set; }
		public DateTime To { get; private set; }
		public IEnumerable<StatisticsData> Data { get; private set; }
	}
}
