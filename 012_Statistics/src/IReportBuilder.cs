/*
 * Produces a finished report from one set of build arguments.
 */
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Statistics;

namespace Statistics
{
	public interface IReportBuilder
	{
		IReport Build(ReportBuildArguments reportBuildArguments);
	}
}
