/*
 * Loads raw statistics through the injected loader and converts them into scan-result items. It
 * then keeps only the items whose server identifier matches the configured server name, compared
 * ignoring case. The result is the statistics for this one server alone.
 */
using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Statistics;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Reports.Model;
using Enterprise.Statistics.Schema;
using Statistics.Reports.Model;

namespace Statistics.Automation
{
	public sealed class ServerReportStatisticsDataLoader : IServerReportStatisticsDataLoader
	{
		private readonly IStatisticsDataLoader _statisticsDataLoader;
		private readonly string _currentServerFqdn;

		public ServerReportStatisticsDataLoader(IStatisticsDataLoader statisticsDataLoader, string currentServerFqdn)
		{
			_statisticsDataLoader = statisticsDataLoader;
			_currentServerFqdn = currentServerFqdn;
		}

		public GenericReportStatisticsData<ScanResultReportStatisticsDataItem> Load(StatisticsSchema schema, TimeFrame timeFrame)
		{
			var loadedData = _statisticsDataLoader.Load(schema, timeFrame);
			var statisticsConvertor = new ScanResultReportStatisticsConvertor();
			var convert = statisticsConvertor.Convert(loadedData);

			// Items are removed in place inside each container, so the containers stay even when
			// all of their items are dropped.
			convert.StatisticsItems.ForEach(statisticsItem => statisticsItem.Items.RemoveAll(item => !item.ServerIdentifier.EqualsIgnoreCase(_currentServerFqdn)));
			return convert;
		}
	}
}
