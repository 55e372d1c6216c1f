/*
 * Plain mutable e-mail; both lists start empty and, having no setters, are filled in place.
 */
using System.Collections.Generic;

namespace Enterprise.Common.Mailing
{
    public sealed class EmailMessage : IEmailMessage
    {
        public List<string> ToRecipients { get; } = new List<string>();

        public string Subject { get; set; }

        public string Body { get; set; }

        public List<EmailAttachment> Attachments { get; } = new List<EmailAttachment>();
    }
}
