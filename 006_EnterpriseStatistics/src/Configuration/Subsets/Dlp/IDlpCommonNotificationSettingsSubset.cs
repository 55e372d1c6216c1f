namespace Enterprise.Configuration.Subsets.Dlp
{
	/// <summary>
	/// DLP notification settings common to all reports: the security officers' addresses.
	/// </summary>
	public interface IDlpCommonNotificationSettingsSubset
	{
		string SecurityOfficersEmails { get; }
	}
}
