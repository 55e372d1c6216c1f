/*
 * Turns a loaded statistics record into a DLP processing report item, taking its accumulated count
 * and its processing event.
 */
using System.Linq.Expressions;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Reports;
using Enterprise.Statistics.Reports.Model;

namespace Enterprise.Statistics.Dlp
{
	public sealed class DlpProcessingStatisticsDataItemConvertor :
		GenericReportStatisticsDataConvertor<GenericReportStatisticsData<DlpProcessingStatisticsDataItem>, DlpProcessingStatisticsDataItem>
	{
		protected override DlpProcessingStatisticsDataItem ConvertResultItem(StatisticsData statisticsData)
		{
			var item = new DlpProcessingStatisticsDataItem();
			item.Count = statisticsData.AccumulatedObjectsCount();
			// The lambda only supplies the ProcessingEvent property name, whose value is then read
			// from the record as an enum value.
			item.ProcessingEvent =
				statisticsData.EnumValue(
					GetResultItemPropertyName<int>(data => data.ProcessingEvent));
			return item;
		}
	}
}
