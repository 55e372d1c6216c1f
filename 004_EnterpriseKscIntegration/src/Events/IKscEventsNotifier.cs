/*
 * Contract for passing on a single KscEvent; KscEventsProvider implements it by queueing the
 * event.
 */
using Enterprise.Ksc.Integration.Interfaces;

namespace Enterprise.Ksc.Integration.Events
{
    public interface IKscEventsNotifier
    {
        void Notify(KscEvent kscEvent);
    }
}
