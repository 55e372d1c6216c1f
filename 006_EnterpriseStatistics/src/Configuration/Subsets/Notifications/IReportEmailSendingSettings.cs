namespace Enterprise.Configuration.Subsets.Notifications
{
	/// <summary>
	/// Who gets a report by e-mail.
	/// </summary>
	public interface IReportEmailSendingSettings
	{
		bool SendToAdministrator { get; }

		bool SendToAdditionalEmailAddresses { get; }

		/// <summary>
		/// The further addresses, as one list.
		/// </summary>
		string AdditionalEmailAddresses { get; }
	}
}
