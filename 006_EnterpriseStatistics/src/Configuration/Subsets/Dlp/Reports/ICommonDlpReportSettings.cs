namespace Enterprise.Configuration.Subsets.Dlp.Reports
{
	/// <summary>
	/// Settings every DLP report has: whom the ready report is sent to.
	/// </summary>
	public interface ICommonDlpReportSettings
	{
		IDlpReportNotificationSettings NotificationSettings { get; }
	}

	/// <summary>
	/// Whom a ready DLP report is mailed to.
	/// </summary>
	public interface IDlpReportNotificationSettings
	{
		bool SendToSecurityOfficer { get; }

		bool SendToAdditionalEmailAddresses { get; }

		string AdditionalEmailAddresses { get; }
	}
}
