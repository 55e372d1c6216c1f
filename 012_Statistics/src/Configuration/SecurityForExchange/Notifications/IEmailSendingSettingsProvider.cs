namespace Configuration.SecurityForExchange.Notifications
{
	/// <summary>
	/// The e-mail settings that notifications are sent with.
	/// </summary>
	public interface IEmailSendingSettingsProvider
	{
		/// <summary>
		/// The administrator's address, or several with ';' between them.
		/// </summary>
		string GetAdministratorEmailAddress();
	}
}
