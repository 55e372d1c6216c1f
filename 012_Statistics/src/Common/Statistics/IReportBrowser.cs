namespace Common.Statistics
{
	/// <summary>
	/// Reads and removes stored reports by their id.
	/// </summary>
	public interface IReportBrowser
	{
		string GetReportBody(string reportId);

		void Remove(string reportId);
	}
}
