/*
 * Selects a report builder for a report type and a detail level.
 */
using Configuration.SecurityForExchange.Statistics;

namespace Statistics.Reports
{
	public interface IReportBuilderProvider
	{
		IReportBuilder GetReportBuilder(ReportType reportType, ReportDetalization detalization);
	}
}
