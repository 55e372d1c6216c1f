/*
 * Renders scan-result statistics together with report metadata into a string.
 */
using Statistics.Reports.Model;

namespace Statistics.Reports
{
	public interface IReportTransformer
	{
		string Transform(ScanResultReportStatisticsData statisticsData, ReportMetadata reportMetadata);
	}
}
