/*
 * Holds the shared flow for the three statistics providers. GetStatistics first records in
 * configuration that product statistics were requested, then loads scan-result report data for the
 * subclass's schema and the given time frame, and finally hands that data to the subclass's
 * ConvertToTargetStatistics.
 */
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.Statistics;
using Enterprise.Statistics;
using Enterprise.Statistics.Reports.Model;
using Enterprise.Statistics.Schema;
using Statistics.Automation;

namespace Renvilia.Solveno.Integration.Statistics
{
	public abstract class RenviliaKscStatisticsProviderBase<TKscStatistics> : IKscStatisticsProvider<TKscStatistics>
	{
		private readonly IServerReportStatisticsDataLoader _statisticsLoader;
		private readonly StatisticsSchema _statisticsSchema;
		private readonly IConfigurationManager _configurationManager;

		protected abstract TKscStatistics ConvertToTargetStatistics(GenericReportStatisticsData<global::Statistics.Reports.Model.ScanResultReportStatisticsDataItem> statisticsData);

		protected RenviliaKscStatisticsProviderBase(IServerReportStatisticsDataLoader statisticsLoader, StatisticsSchema statisticsSchema, IConfigurationManager configurationManager)
		{
			_statisticsLoader = statisticsLoader;
			_statisticsSchema = statisticsSchema;
			_configurationManager = configurationManager;
		}

		/// <summary>
		/// The flag is set before loading, so it stays set even if Load throws. Nothing here resets
		/// it, and every call sets it again.
		/// </summary>
		public TKscStatistics GetStatistics(TimeFrame timeFrame)
		{
			_configurationManager.Modify<Enterprise.Configuration.Subsets.Integration.IIntegrationWithExternalServicesHistorySubset>(subset =>
			{
				subset.IsProductStatisticsRequestedByKsc = true;
			});

			// The schema comes from the subclass constructor, so each provider loads its own
			// statistics through the same loader type.
			GenericReportStatisticsData<global::Statistics.Reports.Model.ScanResultReportStatisticsDataItem> statisticsData = _statisticsLoader.Load(_statisticsSchema, timeFrame);

			return ConvertToTargetStatistics(statisticsData);
		}
	}
}
