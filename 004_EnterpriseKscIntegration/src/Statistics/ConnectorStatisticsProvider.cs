/*
 * Fetches statistics for a time range from a KSC statistics provider and returns them serialized
 * as XML. The range is split into a fixed number of detalization blocks given at construction.
 */
using System;
using Enterprise.Common.XmlSerialization;
using Enterprise.Statistics;

namespace Enterprise.Ksc.Integration.Statistics
{
	public sealed class ConnectorStatisticsProvider<TStatistics>
	{
		private readonly IXmlSerializer _xmlSerializer;
		private readonly IKscStatisticsProvider<TStatistics> _kscStatisticsProvider;
		private readonly int _statisticsDetalizationBlocksCount;

		public ConnectorStatisticsProvider(IXmlSerializer xmlSerializer, IKscStatisticsProvider<TStatistics> kscStatisticsProvider, int statisticsDetalizationBlocksCount)
		{
			_xmlSerializer = xmlSerializer;
			_kscStatisticsProvider = kscStatisticsProvider;
			_statisticsDetalizationBlocksCount = statisticsDetalizationBlocksCount;
		}

		public string GetSerializedStatistics(DateTime timeStart, DateTime timeFinish)
		{
			// Quantum is the range divided by the block count; for example, one day with 24 blocks
			// gives one-hour quanta, and with 1 block the whole day.
			var statistics = _kscStatisticsProvider.GetStatistics(
				new TimeFrame(timeStart, timeFinish, 
					StatisticsPeriodQuantumCalculator.CalculateQuantum(timeStart, timeFinish, _statisticsDetalizationBlocksCount)));
			var outputXml = _xmlSerializer.Serialize(statistics, false);
			return outputXml;
		}
	}
}
