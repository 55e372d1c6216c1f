namespace Enterprise.Configuration.Subsets.Statistics
{
	/// <summary>
	/// How a report task repeats.
	/// </summary>
	public enum ReportGenerationTaskScheduleType
	{
		PeriodOfDays,
		Weekly,
		Monthly
	}
}
