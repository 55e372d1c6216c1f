/*
 * Records one occurrence of a DLP processing event for statistics.
 */
namespace Enterprise.Statistics.Dlp
{
    public interface IDlpProcessingStatisticsWriter
    {
        void WriteStatistics(DlpProcessingEventForStatistics processingEvent);
    }
}
