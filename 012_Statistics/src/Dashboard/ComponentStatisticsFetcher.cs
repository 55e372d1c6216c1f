/*
 * Builds per-day dashboard verdict totals for one component. For each requested day it fetches
 * statistics over a one-day frame, aggregated across the report area's servers. It then drops the
 * items the subclass predicate rejects and sums the rest in a DashboardStatisticsReportModel.
 * Subclasses supply only the predicate; the fetcher, schema, server list and model parameters all
 * come from the shared parameters object.
 */
using System;
using Common.Dashboard;
using Enterprise.Common;
using Enterprise.Statistics;
using Statistics.Reports.Model;

namespace Statistics.Dashboard
{
	public abstract class ComponentStatisticsFetcher : IComponentStatisticsFetcher
	{
		private readonly Predicate<ScanResultReportStatisticsDataItem> _itemsFilteringPredicate;
		private readonly ComponentStatisticsFetcherParameters _parameters;

		protected ComponentStatisticsFetcher(ComponentStatisticsFetcherParameters parameters, Predicate<ScanResultReportStatisticsDataItem> itemsFilteringPredicate)
		{
			_itemsFilteringPredicate = itemsFilteringPredicate;
			_parameters = parameters;
		}

		public DatedVerdictStatistics[] GetDailyStatistics(DateTime[] days)
		{
			// An empty day array is rejected by the guard, and the results come back in the same
			// order as the input days.
			Guard.CheckTrue(days.Length!=0, "daysCount");

			return Array.ConvertAll(days, GetStatisticsForSingleDay);
		}
		private DatedVerdictStatistics GetStatisticsForSingleDay(DateTime date)
		{
			var dailyFrame = new TimeFrame(date, date + TimeSpan.FromDays(1), TimeSpan.FromDays(1));

			var statisticsFetcherResult = _parameters.AggregatedStatisticsFetcher
				.GetAggregatedStatistics(_parameters.Schema, _parameters.ReportAreaDescriptor.Servers, dailyFrame);
			statisticsFetcherResult.Data.StatisticsItems.ForEach(statisticsItem => statisticsItem.Items.RemoveAll(dataItem => !_itemsFilteringPredicate(dataItem)));

			var reportModel = new DashboardStatisticsReportModel(statisticsFetcherResult.Data, _parameters.DashboardStatisticsReportModelParameters);
			var verdictStatistics = reportModel.VerdictStatistics;

			return new DatedVerdictStatistics(date, verdictStatistics);
		}
	}
}
