namespace Enterprise.Configuration.Subsets.Dlp.Dashboard
{
	/// <summary>
	/// The DLP scanning figures the dashboard shows for the last 7 and 30 days.
	/// </summary>
	public interface IDlpScanningStatisticsSubset
	{
		IDlpScanningStatisticsData LastWeekData { get; }

		IDlpScanningStatisticsData LastMonthData { get; }
	}

	/// <summary>
	/// DLP scanning figures of one period.
	/// </summary>
	public interface IDlpScanningStatisticsData
	{
		int ProcessedCount { get; set; }
		int ScannedCount { get; set; }
		int OpenedIncidentCount { get; set; }
		int NotScannedDueToErrorCount { get; set; }
		int TimedOutCount { get; set; }
	}
}
