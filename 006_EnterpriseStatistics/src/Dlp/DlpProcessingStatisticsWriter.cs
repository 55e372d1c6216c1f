/*
 * Writes DLP processing statistics by handing the sink one component record per reported event,
 * each with a count of 1, so repeated events arrive as separate records.
 */
using Enterprise.Statistics.Schema;

namespace Enterprise.Statistics.Dlp
{
	public class DlpProcessingStatisticsWriter : IDlpProcessingStatisticsWriter
	{
		private readonly IStatisticsComponentDataSink _statisticsComponentDataSink;

		public DlpProcessingStatisticsWriter(IStatisticsComponentDataSink statisticsComponentDataSink)
		{
			_statisticsComponentDataSink = statisticsComponentDataSink;
		}

		public void WriteStatistics(DlpProcessingEventForStatistics processingEvent)
		{
			_statisticsComponentDataSink.PutData(new DlpProcessingStatisticsComponentData(processingEvent));
		}
	}
}
