/*
 * Returns the DLP category detection rows for a report period. Each call takes a new loader from
 * the factory, loads the schema's data over the period in UTC, and converts it with the convertor
 * built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Reports;
using Enterprise.Statistics.Schema;

namespace Enterprise.Statistics.Dlp
{
	public class DlpCategoriesDetectStatisticsProvider : IDlpCategoriesDetectStatisticsProvider
	{
		private readonly DlpCategoriesDetectStatisticsDataItemConvertor _convertor;
		private readonly Func<IStatisticsDataLoader> _statisticsLoader;
		private readonly StatisticsSchema _dlpCategoriesDetectStatisticsSchema;

		public DlpCategoriesDetectStatisticsProvider(
			Func<IStatisticsDataLoader> statisticsLoader,
			StatisticsSchema dlpCategoriesDetectStatisticsSchema)
		{
			_statisticsLoader = statisticsLoader;
			_dlpCategoriesDetectStatisticsSchema = dlpCategoriesDetectStatisticsSchema;
			_convertor = new DlpCategoriesDetectStatisticsDataItemConvertor();
		}

		public IEnumerable<DlpCategoriesDetectStatisticsDataItem> GetStatistics(ReportPeriod reportPeriod)
		{
			// The statistics are stored by UTC time.
			DateTimeOffset from = reportPeriod.FromDate.UtcDateTime, to = reportPeriod.ToDate.UtcDateTime;
			// The last argument is the full span, for example seven days for a one-week period. It
			// pairs with the Single call below.
			var statisticsTimedDatas = _statisticsLoader().Load(_dlpCategoriesDetectStatisticsSchema, new TimeFrame(from, to, to - from));
			var statistics = _convertor.Convert(statisticsTimedDatas);
			// Single throws unless the conversion yields exactly one statistics item.
			return statistics.StatisticsItems.Single().Items;
		}
	}
}
