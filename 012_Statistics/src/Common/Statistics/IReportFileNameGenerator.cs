using System;

namespace Common.Statistics
{
	/// <summary>
	/// Names the file a report is saved or sent as.
	/// </summary>
	public interface IReportFileNameGenerator
	{
		string GenerateReportFileName(string reportName, DateTimeOffset timeOfGeneration, string extension);
	}
}
