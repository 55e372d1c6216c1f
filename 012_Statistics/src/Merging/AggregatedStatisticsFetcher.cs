/*
 * Collects scan-result statistics from a list of servers and merges them into one per-period
 * result. GetAggregatedStatistics walks the servers in order. For each server, QueryStatistics
 * gets that server's remote data loader through the provider factory, loads statistics for the
 * schema and time frame, converts them and trims them to the server's own rows. The per-server
 * results then go to the merger. A failure on one server is logged and only moves that server to
 * the not-reported list, so a partial result is still returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Services;
using Enterprise.Statistics;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Reports.Model;
using Enterprise.Statistics.Schema;

using Common.ShutdownStatus;

using Statistics.Reports.Model;

namespace Statistics.Merging
{
	public sealed class AggregatedStatisticsFetcher : IAggregatedStatisticsFetcher
	{
		private readonly ScanResultReportStatisticsConvertor _convertor;
		private readonly IStatisticsMerger _statisticsMerger; 
		private readonly IProviderFactory _remoteServiceProviderFactory;
        private readonly IComponentLogger _logger;
	    private readonly IShutdownStatusChecker _shutdownStatusChecker;

	    public AggregatedStatisticsFetcher(IStatisticsMerger statisticsMerger, IProviderFactory remoteServiceProviderFactory, IComponentLogger logger, IShutdownStatusChecker shutdownStatusChecker)
		{
			_statisticsMerger = statisticsMerger;
		    _remoteServiceProviderFactory = remoteServiceProviderFactory;
		    _logger = logger;
		    _shutdownStatusChecker = shutdownStatusChecker;
		    _convertor = new ScanResultReportStatisticsConvertor();
		}

		public AggregatedStatisticsResult GetAggregatedStatistics(StatisticsSchema schema, string[] servers, TimeFrame timeFrame)
		{
            var serversReportedList = new List<string>();
            var dataSet = new List<GenericReportStatisticsData<ScanResultReportStatisticsDataItem>>();

            foreach (string serverFqdn in servers)
		    {
                // Once shutdown starts, the remaining servers are not queried and end up in the
                // not-reported list along with the servers that failed.
                if (_shutdownStatusChecker.IsShutdownStarted)
                {
                    break;
                }

                string serverFqdnCopy = serverFqdn;
                // Both adds run only after QueryStatistics succeeds, so a server that throws
                // appears in neither list and the data list stays in step with the reported list.
                ExceptionHandling.CriticalExceptionSafeHandle(
		            () =>
		            {
                        dataSet.Add(QueryStatistics(schema, timeFrame, serverFqdnCopy));
                        serversReportedList.Add(serverFqdnCopy);
		            },
		            exception => _logger.WriteException(exception));
            }

            ScanResultReportStatisticsData mergedData = _statisticsMerger.MergeStatistics(timeFrame, dataSet);
            // Example: for servers a, b and c where b throws, reported is [a, c] and not reported
            // is [b]. Except compares names case-sensitively and drops duplicate names from the
            // input.
            return new AggregatedStatisticsResult(mergedData, serversReportedList.ToArray(), servers.Except(serversReportedList).ToArray());
		}

		private GenericReportStatisticsData<ScanResultReportStatisticsDataItem> QueryStatistics(StatisticsSchema schema, TimeFrame timeFrame, string serverFqdn)
		{
			var remoteStatisticsDataLoader = _remoteServiceProviderFactory.GetProvider(serverFqdn).GetService<IStatisticsDataLoader>();
			var statistics = remoteStatisticsDataLoader.Load(schema, timeFrame);
			GenericReportStatisticsData<ScanResultReportStatisticsDataItem> statisticsData = _convertor.Convert(statistics);
            RemoveAllByServerFqdn(statisticsData, serverFqdn);
		    return statisticsData;
		}

		private static void RemoveAllByServerFqdn(GenericReportStatisticsData<ScanResultReportStatisticsDataItem> statisticsData, string serverFqdn)
		{
			// Keeps only the items whose ServerIdentifier equals the queried FQDN, ignoring case,
			// so each server contributes only its own rows to the merge.
			statisticsData.StatisticsItems.ForEach(statisticsItem => statisticsItem.Items.RemoveAll(item => !string.Equals(item.ServerIdentifier, serverFqdn, StringComparison.OrdinalIgnoreCase)));
		}
	}
}
