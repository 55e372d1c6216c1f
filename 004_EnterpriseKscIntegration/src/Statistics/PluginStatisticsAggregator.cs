/*
 * Merges XML statistics strings from several hosts into one VerdictDescription per verdict. Each
 * string is deserialized into TKscStatistics, and hosts with no items are dropped. The remaining
 * items are pooled, then summed per verdict and per period index. With no items left, a zero table
 * with one entry per enum value is used, and the second delegate given to
 * CriticalExceptionSafeHandle builds that same table with one period. VerdictsLegend pairs such
 * descriptions with a title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.XmlSerialization;

namespace Enterprise.Ksc.Integration.Statistics
{
	public sealed class VerdictsLegend
	{
		public VerdictsLegend(VerdictDescription[] verdictDescriptions, string title)
		{
			VerdictDescriptions = verdictDescriptions;
			Title = title;
		}

		public VerdictDescription[] VerdictDescriptions { get; }
		public string Title { get; }
	}

	public class PluginStatisticsAggregator<TKscStatistics, TKscVerdict> : IPluginStatisticsAggregator
		where TKscStatistics : KscStatistics<TKscVerdict>, new()
		where TKscVerdict : struct
	{
		private readonly IVerdictDescriptionFactory<TKscVerdict> _verdictDescriptionFactory;
		private readonly IXmlSerializer _xmlSerializer;
		private readonly KscStatisticsItem<TKscVerdict>[] _zeroStatistics;

		public PluginStatisticsAggregator(IVerdictDescriptionFactory<TKscVerdict> verdictDescriptionFactory, IXmlSerializer xmlSerializer)
		{
			_verdictDescriptionFactory = verdictDescriptionFactory;
			_xmlSerializer = xmlSerializer;
			// TKscVerdict must be an enum for GetValues; an enum with three values gives three
			// items, each with counts {0}.
			_zeroStatistics = Enum.GetValues(typeof(TKscVerdict)).Cast<TKscVerdict>().Select(verdict => new KscStatisticsItem<TKscVerdict>(verdict, new int[1])).ToArray();
		}

		public VerdictDescription[] AggregateSerializedStatistics(string[] serializedStatisticsFromHosts)
		{
			return ExceptionHandling.CriticalExceptionSafeHandle(() =>
			{
				IEnumerable<TKscStatistics> statisticsFromHosts = serializedStatisticsFromHosts.Select(serializedStatisticsFromHost => _xmlSerializer.Deserialize<TKscStatistics>(serializedStatisticsFromHost));
				TKscStatistics[] statisticsFromHostsWithResults = FilterKscStatistics(statisticsFromHosts).ToArray();
				KscStatisticsItem<TKscVerdict>[] statisticsFromAllHosts = statisticsFromHostsWithResults.Any()
					? statisticsFromHostsWithResults.SelectMany(statisticsFromHost => statisticsFromHost.Items).ToArray()
					: _zeroStatistics;
				// The period count is the longest array among the pooled items, so host arrays of
				// lengths 2 and 3 give 3 periods; the zero table gives 1.
				int periodsCount = statisticsFromAllHosts.Max(item => item.AmountPerPeriods.Length);
				return GroupStatisticsByVerdict(statisticsFromAllHosts, periodsCount);
			}, _ => GroupStatisticsByVerdict(_zeroStatistics, 1));
		}

		private static IEnumerable<TKscStatistics> FilterKscStatistics(IEnumerable<TKscStatistics> statisticsFromServers)
		{
			// Hosts with an empty Items array are dropped here, so input where every host is empty
			// falls through to the zero table.
			return statisticsFromServers.Where(statisticsFromHost => statisticsFromHost.Items.Any());
		}

		private VerdictDescription[] GroupStatisticsByVerdict(KscStatisticsItem<TKscVerdict>[] statisticsItems, int periodsCount)
		{
			// GroupBy keeps the order in which each verdict is first seen, and each group's items
			// from all hosts are summed before the factory builds that verdict's description.
			return statisticsItems.GroupBy(item => item.Verdict).Select(mapItem => _verdictDescriptionFactory.Create(mapItem.Key, GetStatistics(mapItem.ToArray(), periodsCount))).ToArray();
		}

		private static int[] GetStatistics(KscStatisticsItem<TKscVerdict>[] statisticsFromServers, int periodsCount)
		{
			var amountPerPeriod = new int[periodsCount];
			// For example, items {1, 2} and {3} with periodsCount 2 give {4, 2}, because the
			// shorter array adds 0 for period 1.
			for (int periodNumber = 0; periodNumber < periodsCount; periodNumber++)
				amountPerPeriod[periodNumber] = statisticsFromServers.Sum(singleServerStatistic => GetAmountPerPeriod(singleServerStatistic, periodNumber));
			return amountPerPeriod;
		}

		private static int GetAmountPerPeriod(KscStatisticsItem<TKscVerdict> singleServerStatistic, int periodNumber)
		{
			// Periods past the end of a host's array count as zero, so hosts whose histories
			// differ in length can be summed.
			if (periodNumber >= singleServerStatistic.AmountPerPeriods.Length)
			{
				return 0;
			}

			return singleServerStatistic.AmountPerPeriods[periodNumber];
		}
	}
}
