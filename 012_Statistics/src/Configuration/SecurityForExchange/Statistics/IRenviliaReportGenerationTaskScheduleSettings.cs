using Enterprise.Configuration.Subsets.Notifications;
using Enterprise.Configuration.Subsets.Statistics;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// An antivirus or antispam report task: what it reports, for which area, and to whom it is sent.
	/// </summary>
	public interface IRenviliaReportGenerationTaskScheduleSettings : IReportGenerationTaskSettingsBase
	{
		string Name { get; }

		ReportType ReportType { get; }

		ReportDetalization ReportDetalization { get; }

		ReportArea ReportArea { get; }

		IReportEmailSendingSettings EmailSendingSettings { get; }
	}
}
