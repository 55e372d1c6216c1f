/*
 * Exposes a Loading event that starts as a no-op and a method that raises it.
 */
using Enterprise.Common;


namespace Enterprise.Configuration.Persistence.EventHandlers
{
    public sealed class PersistenceEvents
    {
        public event System.Action Loading = Actions.DoNothing;

        public void RaiseLoading()
        {
            Loading();
        }
    }
}
