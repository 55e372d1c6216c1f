/*
 * Reads DLP processing statistics for a time range. The loader factory is invoked on each call,
 * the schema's data is loaded, and the convertor turns it into report items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Schema;

namespace Enterprise.Statistics.Dlp
{
	public class DlpProcessingStatisticsProvider
	{
		private readonly DlpProcessingStatisticsDataItemConvertor _convertor;
		private readonly Func<IStatisticsDataLoader> _statisticsLoader;
		private readonly StatisticsSchema _dlpProcessingStatisticsSchema;

		public DlpProcessingStatisticsProvider(
			Func<IStatisticsDataLoader> statisticsLoader,
			StatisticsSchema dlpProcessingStatisticsSchema)
		{
			_statisticsLoader = statisticsLoader;
			_dlpProcessingStatisticsSchema = dlpProcessingStatisticsSchema;
			_convertor = new DlpProcessingStatisticsDataItemConvertor();
		}

		public IEnumerable<DlpProcessingStatisticsDataItem> GetStatistics(DateTimeOffset from, DateTimeOffset to)
		{
			var statisticsTimedDatas = _statisticsLoader().Load(_dlpProcessingStatisticsSchema, new TimeFrame(from, to, to - from));
			var statistics = _convertor.Convert(statisticsTimedDatas);
			// Single() throws unless the converted result holds exactly one statistics item; the
			// caller receives only that item's entries.
			var retVal = statistics.StatisticsItems.Single().Items;
			return retVal;
		}
	}
}
