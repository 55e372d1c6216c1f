/*
 * Builds an e-mail from a template: the subject and body each go through one template transformer
 * with the same entity values, and the recipients join the To list.
 */
using Enterprise.Common.Mailing;
using Enterprise.Notifications.Providers;
using Enterprise.Notifications.Transformation;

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
	/// Fills the subject and body through the template transformer.
	/// </summary>
	public sealed class TemplatedEmailFactory : ITemplatedEmailFactory
	{
		private readonly ITemplateTransformer _transformer = new TemplateTransformer();

		public IEmailMessage CreateMessage(EmailTemplate template, string[] recipients, IEntityValueProvider values)
		{
			// A null subject or body stays null, because the transformer returns null for a null
			// template.
			var message = new EmailMessage { Subject = _transformer.Transform(template.Subject, values), Body = _transformer.Transform(template.Body, values) };
			message.ToRecipients.AddRange(recipients);
			return message;
		}
	}
}
