/*
 * Resolves the descriptor for a given report area value.
 */
using Configuration.SecurityForExchange.Statistics;

namespace Statistics.Reports
{
	public interface IReportAreaDescriptorProvider
	{
		IReportAreaDescriptor GetReportAreaDescriptor(ReportArea reportArea);
	}
}
