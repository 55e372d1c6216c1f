namespace Common.Statistics
{
	/// <summary>
	/// Builds a report at once and gives its text.
	/// </summary>
	public interface IReportGenerator
	{
		string Build(QuickReportSettings settings);
	}
}
