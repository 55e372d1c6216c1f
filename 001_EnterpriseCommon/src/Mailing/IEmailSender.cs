/*
 * Contract for sending a composed e-mail message.
 */
namespace Enterprise.Common.Mailing
{
    public interface IEmailSender
    {
        void SendEmail(IEmailMessage message);
    }
}
