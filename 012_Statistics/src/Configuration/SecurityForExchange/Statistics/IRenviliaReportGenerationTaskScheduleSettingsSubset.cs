using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;
using Enterprise.Scheduling.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Settings subset that lists the antivirus and antispam report tasks of a server.
	/// </summary>
	public interface IRenviliaReportGenerationTaskScheduleSettingsSubset : IItemsSubset<IRenviliaReportGenerationTaskScheduleSettings>, IServerTaskListSubset, ISubsetBase
	{
	}
}
