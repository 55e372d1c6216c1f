namespace Enterprise.Statistics
{
	using Enterprise.Common.Logging;

	/// <summary>
	/// Reflects possible logger events and write msgs for "en"
	/// </summary>
	public enum ReportLoggingEvents
	{
		/// <summary>
		/// Only the first two values have fixed numbers; the rest follow from their position, so
		/// inserting a value shifts later ones.
		/// </summary>
		ReportStorageError = 0,
		ReportCreationError = 1,

		TaskNotFound,

		ReportEmailSendingError,
		ReportEmailSendingSuccess,

		AdministratorMailingAddressesIsEmpty,

		ReportsWasDeleted,

		ReportWasBuilt
	}
}
