using Common.Emailing;

namespace Enterprise.Common.Mailing
{
	public static class EmailAddressesExtensions
	{
		/// <summary>
		/// The addresses of a list written with ';' or ',' between them.
		/// </summary>
		public static string[] GetEmails(this string emails)
		{
			return EmailHelper.SplitRecipients(emails);
		}
	}
}
