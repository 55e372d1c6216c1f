using System.Text.RegularExpressions;
using Enterprise.Common.Mailing;
using Enterprise.Notifications.Providers;

namespace Enterprise.Notifications.Notifiers
{
	/// <summary>
	/// Makes e-mails from templates.
	/// </summary>
	public interface ITemplatedEmailFactory
	{
		IEmailMessage CreateMessage(EmailTemplate template, string[] recipients, IEntityValueProvider values);
	}

	/// <summary>
	/// Puts the entity values in place of their %NAME% marks; a mark with no value stays as it is.
	/// </summary>
	public sealed class TemplatedEmailFactory : ITemplatedEmailFactory
	{
		public IEmailMessage CreateMessage(EmailTemplate template, string[] recipients, IEntityValueProvider values)
		{
			var message = new EmailMessage { Subject = Fill(template.Subject, values), Body = Fill(template.Body, values) };
			message.ToRecipients.AddRange(recipients);
			return message;
		}

		private static string Fill(string text, IEntityValueProvider values)
		{
			return text == null ? null : Regex.Replace(text, "%([A-Za-z0-9_]+)%", mark => values.TryGetValue(mark.Groups[1].Value, out var value) ? value : mark.Value);
		}
	}
}
