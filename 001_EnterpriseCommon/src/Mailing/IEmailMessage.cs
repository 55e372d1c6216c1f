using System.Collections.Generic;

namespace Enterprise.Common.Mailing
{
    /// <summary>
    /// An e-mail to send: recipients, subject, body and attachments.
    /// </summary>
    public interface IEmailMessage
    {
        List<string> ToRecipients { get; }

        string Subject { get; set; }

        string Body { get; set; }

        List<EmailAttachment> Attachments { get; }
    }
}
