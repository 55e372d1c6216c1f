/*
 * Records DLP processing events for statistics: each instance pairs one processing event, the key,
 * with a count that defaults to 1 for a single occurrence.
 */
using System;
using Enterprise.Common.Aspects;

namespace Enterprise.Statistics.Dlp
{
	[Serializable]
	[AutoToString]
	[StatisticsComponent("DlpProcessingStatisticsSchema")]
	public class DlpProcessingStatisticsComponentData
	{
		public DlpProcessingStatisticsComponentData(DlpProcessingEventForStatistics processingEvent, int count = 1)
		{
			ProcessingEvent = processingEvent;
			Count = count;
		}

		[Key]
		public DlpProcessingEventForStatistics ProcessingEvent { get; set; }

		[Accumulator]
		public long Count { get; set; }
	}
}
