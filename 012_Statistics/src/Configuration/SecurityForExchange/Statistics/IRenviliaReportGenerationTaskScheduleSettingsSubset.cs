using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Settings subset that lists the antivirus and antispam report tasks.
	/// </summary>
	public interface IRenviliaReportGenerationTaskScheduleSettingsSubset : IItemsSubset<IRenviliaReportGenerationTaskScheduleSettings>, ISubsetBase
	{
	}
}
