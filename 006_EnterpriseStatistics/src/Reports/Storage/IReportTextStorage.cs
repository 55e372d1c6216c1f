/*
 * Gets, stores and deletes report text keyed by report id.
 */
namespace Enterprise.Statistics.Reports.Storage
{
	public interface IReportTextStorage
	{
		string GetReportText(string reportId);

		void PutReportText(string reportId, string text);

		void DeleteReportText(string reportId);
	}
}
