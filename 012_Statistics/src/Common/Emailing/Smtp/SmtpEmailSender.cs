/*
 * Builds a mail from the configured sender with the message's recipients and attachments, then
 * sends it through an SMTP client on the configured server and port; both are disposed after each
 * send.
 */
using System.IO;
using System.Net.Mail;
using Enterprise.Common.Mailing;

namespace Common.Emailing.Smtp
{
	/// <summary>
	/// Sends e-mail through an SMTP server.
	/// </summary>
	public sealed class SmtpEmailSender : IEmailSender
	{
		private readonly string _server;
		private readonly int _port;
		private readonly string _sender;

		public SmtpEmailSender(string server, int port, string sender)
		{
			_server = server;
			_port = port;
			_sender = sender;
		}

		public void SendEmail(IEmailMessage message)
		{
			using (var mail = new MailMessage { From = new MailAddress(_sender), Subject = message.Subject, Body = message.Body ?? string.Empty })
			using (var client = new SmtpClient(_server, _port))
			{
				message.ToRecipients.ForEach(mail.To.Add);
				foreach (var attachment in message.Attachments)
				{
					// Each attachment's bytes go into a stream that the mail owns and disposes
					// along with itself.
					mail.Attachments.Add(new Attachment(new MemoryStream(attachment.Content), attachment.FileName));
				}
				client.Send(mail);
			}
		}
	}
}
