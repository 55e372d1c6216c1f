/*
 * Lists the event identifiers used in report logging; the only one is report generation.
 */
namespace Statistics.Reports.Logging
{
	public enum ReportEvents
	{
		ReportGenerated = 0
	}
}
