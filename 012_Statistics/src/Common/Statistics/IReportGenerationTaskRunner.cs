namespace Common.Statistics
{
	/// <summary>
	/// Runs a report task at once and gives the report's text.
	/// </summary>
	public interface IReportGenerationTaskRunner
	{
		string Run(string taskId);
	}
}
