using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.Subsets.Statistics;

namespace Enterprise.Configuration.Subsets.Dlp.Reports
{
	/// <summary>
	/// When a DLP report task runs, in the time zone of its schedule.
	/// </summary>
	public interface IDlpReportGenerationTaskScheduleSettings : IReportGenerationTaskScheduleSettings
	{
		ITimeZoneInfoSubset ScheduleTimeZone { get; }
	}

	/// <summary>
	/// A scheduled DLP report task: its name and schedule.
	/// </summary>
	public interface IDlpReportGenerationTaskSettings : IReportGenerationTaskSettingsBase
	{
		string Name { get; }

		new IDlpReportGenerationTaskScheduleSettings ReportGenerationTaskScheduleSettings { get; }
	}

	/// <summary>
	/// A scheduled DLP KPI report task.
	/// </summary>
	public interface IDlpKpiReportGenerationTaskSettings : IDlpReportGenerationTaskSettings
	{
		ICommonDlpReportSettings DlpReportSettings { get; }
	}

	public interface IDlpKpiReportGenerationTaskSettingsSubset : IItemsSubset<IDlpKpiReportGenerationTaskSettings>
	{
	}

	/// <summary>
	/// A scheduled DLP report task built on the incidents.
	/// </summary>
	public interface IDlpIncidentsBasedReportGenerationTaskSettings : IDlpReportGenerationTaskSettings
	{
		/// <summary>
		/// Which of the incident-based reports the task makes.
		/// </summary>
		DlpReportType ReportType { get; }

		IDlpIncidentsBasedReportSettings DlpReportSettings { get; }
	}

	public interface IDlpIncidentsBasedReportGenerationTaskSettingsSubset : IItemsSubset<IDlpIncidentsBasedReportGenerationTaskSettings>
	{
	}
}
