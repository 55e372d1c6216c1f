/*
 * Builds each category detection row from a loaded statistics record. The count is the record's
 * accumulated objects count. The category id and name are string values looked up by keys that
 * GetResultItemPropertyName derives from the row's CategoryId and CategoryName properties.
 */
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Reports;
using Enterprise.Statistics.Reports.Model;

namespace Enterprise.Statistics.Dlp
{
	public sealed class DlpCategoriesDetectStatisticsDataItemConvertor :
		GenericReportStatisticsDataConvertor<GenericReportStatisticsData<DlpCategoriesDetectStatisticsDataItem>, DlpCategoriesDetectStatisticsDataItem>
	{
		protected override DlpCategoriesDetectStatisticsDataItem ConvertResultItem(StatisticsData statisticsData)
		{
			var item = new DlpCategoriesDetectStatisticsDataItem();
			item.Count = statisticsData.AccumulatedObjectsCount();
			item.CategoryId = statisticsData.StringValue(GetResultItemPropertyName(data => data.CategoryId));
			item.CategoryName = statisticsData.StringValue(GetResultItemPropertyName(data => data.CategoryName));
			return item;
		}
	}
}
