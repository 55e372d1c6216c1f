using Enterprise.Configuration.Subsets.Statistics;

namespace Enterprise.Configuration.Subsets.Dlp.Reports
{
	/// <summary>
	/// The stored facts of a ready DLP report: which report it is and the period it covers.
	/// </summary>
	public interface IDlpReadyReport : IReport
	{
		IAdvancedDateTime ReportPeriodBeginning { get; }

		IAdvancedDateTime ReportPeriodEnding { get; }

		DlpReportType ReportType { get; set; }
	}

	/// <summary>
	/// The list of ready DLP reports.
	/// </summary>
	public interface IDlpReadyReportSubset : IItemsSubset<IDlpReadyReport>, ISubsetBase
	{
	}

	public enum DlpReportType
	{
		Kpi,
		PoliciesStatistics,
		UsersStatistics,
		DetailedIncidents
	}
}
