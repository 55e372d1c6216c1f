/*
 * Converts report statistics into KSC statistics items. MapVerdict fluently registers which scan
 * verdicts fold into each KSC verdict. MapToKscStatistics then emits one item per registered KSC
 * verdict. Each period's count in that item is the sum of the counts of the mapped scan verdicts
 * in the matching report statistics item.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Statistics.Reports.Model;

namespace Enterprise.Ksc.Integration.Statistics
{
	public sealed class StatisticsMapper<TKscVerdict, TScanVerdict, TStatisticsDataItem>
		where TKscVerdict : struct
		where TScanVerdict : struct
		where TStatisticsDataItem : ReportStatisticsDataItem
	{
		private readonly Dictionary<TKscVerdict, IEnumerable<TScanVerdict>> _scanVerdictsToKscVerdictsMap;

		public StatisticsMapper()
		{
			_scanVerdictsToKscVerdictsMap = new Dictionary<TKscVerdict, IEnumerable<TScanVerdict>>();
		}

		public StatisticsMapper<TKscVerdict, TScanVerdict, TStatisticsDataItem> MapVerdict(TKscVerdict verdict, params TScanVerdict[] verdicts)
		{
			// Dictionary.Add throws on a KSC verdict that is already mapped, so each one may be
			// registered only once.
			_scanVerdictsToKscVerdictsMap.Add(verdict, verdicts);
			return this;
		}

		public KscStatisticsItem<TKscVerdict>[] MapToKscStatistics(GenericReportStatisticsData<TStatisticsDataItem> reportStatisticsData)
		{
			// For example, if X maps to scan verdicts A and B and a period holds A with count 3
			// and B with count 2, X gets 5 at that period's index.
			return _scanVerdictsToKscVerdictsMap.Select(kscVerdictMapping => new KscStatisticsItem<TKscVerdict>(
				kscVerdictMapping.Key,
				reportStatisticsData.StatisticsItems.Select(item => kscVerdictMapping.Value.Sum(verdict => GetScanVerdictSummaryCount(item, verdict))).ToArray())).ToArray();
		}

		private static int GetScanVerdictSummaryCount(GenericReportStatisticsDataItemContainer<TStatisticsDataItem> item, TScanVerdict verdict)
		{
			// The boxed value is unboxed to int, which works only for an enum backed by int; the
			// summed Count is then narrowed to int.
			int scanVerdict = (int)(object)verdict;
			var scanVerdictStatistics = item.Items.Where(statistics => statistics.Verdict == scanVerdict);
			return (int)scanVerdictStatistics.Sum(itemWithVerdict => itemWithVerdict.Count);
		}
	}
}
