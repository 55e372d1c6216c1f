/*
 * Two notifications: the outdated one takes an email body, a subject and an event-log message with
 * severity, the up-to-date one only a message.
 */
using Enterprise.Common.Logging;

namespace Enterprise.Common.Updater
{
  public interface IBasesStatusNotifier
  {
    void NotifyOutdated(  string emailBody
                       ,  string emailSubject
                       ,  string eventLogMessage
                       ,  EventSeverity eventLogSeverity
                       );

    void NotifyUpToDate(  string eventLogMessage
                       );
  }
}
