/*
 * Turns one raw StatisticsData record into a scan-result item for generic reports, holding the
 * accumulated object count and size, the server identifier, the verdict and, when present, the
 * source. Property names resolved through GetResultItemPropertyName decide which fields of the
 * record are read.
 */
using System.Linq;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.Reports;
using Enterprise.Statistics.Reports.Model;

namespace Statistics.Reports.Model
{
    public sealed class ScanResultReportStatisticsConvertor : GenericReportStatisticsDataConvertor<GenericReportStatisticsData<ScanResultReportStatisticsDataItem>, ScanResultReportStatisticsDataItem>
    {
        protected override ScanResultReportStatisticsDataItem ConvertResultItem(StatisticsData statisticsData)
        {
            var currentHourCategory = new ScanResultReportStatisticsDataItem
                {
                    Count = statisticsData.AccumulatedObjectsCount(),
                    ServerIdentifier =
                        statisticsData.StringValue(
                            GetResultItemPropertyName<string>(
                                data => data.ServerIdentifier)),
                    Size =
                        statisticsData.AccumulatedObjectsSize(),
                    Verdict =
                        statisticsData.EnumValue(
                            GetResultItemPropertyName<int>(data => data.Verdict))
                };

            // Source is looked up among the enum key fields by the name resolved for the Source
            // property, and the first field with that name wins.
            var sourceField =
                statisticsData.EnumKeyFields.FirstOrDefault(
                    field =>
                    field.Name ==
                    GetResultItemPropertyName<int>(data => data.Source));
            // When no such field exists, the item keeps Source at its default value.
            if (sourceField != null)
            {
                currentHourCategory.Source = sourceField.Value;
            }

            return currentHourCategory;
        }
    }
}
