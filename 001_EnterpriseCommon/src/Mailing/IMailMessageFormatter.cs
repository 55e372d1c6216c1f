/*
 * Turns an email message into a formatted string.
 */
namespace Enterprise.Common.Mailing
{
    public interface IMailMessageFormatter
    {
        string Format(IEmailMessage message);
    }
}
