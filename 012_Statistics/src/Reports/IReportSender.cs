/*
 * Delivers a report to the administrator, to a custom list, or to both, as the two flags select.
 */
using Configuration.SecurityForExchange.Statistics;

namespace Statistics.Reports
{
	public interface IReportSender
	{
		void SendReport(IReport report, ReportDetalization reportDetalization, bool sendToAdministrator, bool sendToCustomList, string customList);
	}
}
