/*
 * Stores a generated report under its detail level.
 */
using Configuration.SecurityForExchange.Statistics;

namespace Statistics.Reports.Storage
{
	public interface IReportStorage
	{
		void Add(IReport report, ReportDetalization detalization);
	}
}
