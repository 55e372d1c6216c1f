namespace Enterprise.Configuration.Subsets.Statistics
{
	/// <summary>
	/// A report task: its id, schedule and whether the schedule runs it.
	/// </summary>
	public interface IReportGenerationTaskSettingsBase : IIdentifiable
	{
		bool IsEnabled { get; }

		IReportGenerationTaskScheduleSettings ReportGenerationTaskScheduleSettings { get; }
	}
}
