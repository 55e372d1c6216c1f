using Enterprise.Configuration;
using Enterprise.Scheduling.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// The antivirus and antispam report tasks of all the servers, as the persistence manager keeps
	/// them loaded; SettingsUpdated tells of each change.
	/// </summary>
	public class RenviliaReportGenerationSettingsContainer : SettingsContainer
	{
		public IGlobalRenviliaReportGenerationTaskScheduleSettingsSubset GlobalRenviliaReportGenerationTaskScheduleSettingsSubset { get; set; }
	}

	/// <summary>
	/// Settings subset that lists the antivirus and antispam report tasks of every server.
	/// </summary>
	public interface IGlobalRenviliaReportGenerationTaskScheduleSettingsSubset : IGlobalTaskListSubset<IRenviliaReportGenerationTaskScheduleSettingsSubset>, ISubsetBase
	{
	}
}
