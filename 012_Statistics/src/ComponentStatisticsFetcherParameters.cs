/*
 * Bundles the statistics schema, the dashboard report model parameters, the aggregated statistics
 * fetcher and the report area descriptor into one object, so a consumer can receive them as a
 * single constructor argument. Each value is set once in the constructor and stored as given, with
 * no null checks.
 */
using Statistics.Dashboard;
using Statistics.Merging;
using Statistics.Reports;
using Enterprise.Statistics.Schema;

namespace Statistics
{
	public sealed class ComponentStatisticsFetcherParameters
	{
		public ComponentStatisticsFetcherParameters(StatisticsSchema schema, DashboardStatisticsReportModelParameters dashboardStatisticsReportModelParameters, IAggregatedStatisticsFetcher aggregatedStatisticsFetcher, IReportAreaDescriptor reportAreaDescriptor)
		{
			Schema = schema;
			DashboardStatisticsReportModelParameters = dashboardStatisticsReportModelParameters;
			AggregatedStatisticsFetcher = aggregatedStatisticsFetcher;
			ReportAreaDescriptor = reportAreaDescriptor;
		}

		public DashboardStatisticsReportModelParameters DashboardStatisticsReportModelParameters { get; private set; }

		public IAggregatedStatisticsFetcher AggregatedStatisticsFetcher { get; private set; }

        public IReportAreaDescriptor ReportAreaDescriptor { get; private set; }

        public StatisticsSchema Schema { get; private set; }
	}
}
