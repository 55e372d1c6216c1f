/*
 * Describes a report area: its kind, display title, name and the servers it covers.
 */
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Statistics;

namespace Statistics.Reports
{
	public interface IReportAreaDescriptor
	{
		ReportArea ReportArea { get; }

		string Title { get; }

		string Name { get; }

		string[] Servers { get; }
	}
}
