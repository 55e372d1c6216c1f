/*
 * Single-value enum passed as the log category when KscEventsProvider records an added event.
 */
namespace Enterprise.Ksc.Integration
{
    public enum KscEventsStorage
    {
        KscEventAdded
    }
}
