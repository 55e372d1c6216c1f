/*
 * Publishes a named event for a component. The overloads accept event data, an EventSeverity, or
 * both.
 */
using Enterprise.Common.Logging;

namespace Enterprise.Common.ReactiveTests
{
    public interface IEventPublisher
    {
        void PublishEvent(string componentName, string eventName, object eventData);
        void PublishEvent(string componentName, string eventName, EventSeverity eventSeverity);
        void PublishEvent(string componentName, string eventName, EventSeverity eventSeverity, object eventData);
    }
}
