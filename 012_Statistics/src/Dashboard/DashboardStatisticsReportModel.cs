/*
 * Reduces filtered scan-result statistics to one VerdictStatistics value. For each item container
 * it sums the total count and the counts that fall into the bad, optional bad, good and unchecked
 * verdict sets from the dashboard parameters. The per-container results are then added together.
 */
using System;
using System.Linq;
using Common.Dashboard;
using Statistics.Reports.Model;

namespace Statistics.Dashboard
{
	public sealed class DashboardStatisticsReportModel : StatisticsModelBase
	{
		private readonly DashboardStatisticsReportModelParameters _dashboardParameters;

		public DashboardStatisticsReportModel(ScanResultReportStatisticsData reportStatisticsData, DashboardStatisticsReportModelParameters parameters)
			: base(reportStatisticsData, parameters)
		{
			_dashboardParameters = parameters;

			// Starts from an empty VerdictStatistics, so data with no containers gives an empty
			// result; each container adds its own totals through the + operator.
			VerdictStatistics = ReportStatisticsData.StatisticsItems.Aggregate(new VerdictStatistics(),
				(accumulator, container) => accumulator + CalculateVerdictStatistics(container.Items.ToArray()));
		}

		public VerdictStatistics VerdictStatistics { get; private set; }

		private VerdictStatistics CalculateVerdictStatistics(ScanResultReportStatisticsDataItem[] items)
		{
			if (items.Length==0)
			{
				return new VerdictStatistics();
			}

			return new VerdictStatistics((ulong)items.Sum(item => item.Count),
				SummateVerdictCounts(items, _dashboardParameters.BadVerdicts),
				SummateVerdictCounts(items, _dashboardParameters.OptionalBadVerdicts),
				SummateVerdictCounts(items, _dashboardParameters.GoodVerdicts),
				SummateVerdictCounts(items, _dashboardParameters.UncheckedVerdicts));
		}

		private static ulong SummateVerdictCounts(System.Collections.Generic.IEnumerable<ScanResultReportStatisticsDataItem> items, System.Collections.Generic.ICollection<int> readOnlyCollection)
		{
			// A verdict listed in several sets counts toward each of them, and a verdict in no set
			// counts only toward the total.
			return (ulong)items.Where(item => readOnlyCollection.Contains(item.Verdict)).Sum(item => item.Count);
		}
	}
}
