namespace Enterprise.Configuration.UpdateNotifications
{
    /// <summary>
    /// Takes subscriptions to the subset events and raises them.
    /// </summary>
    public interface ISubsetUpdatingNotifier : ISubsetUpdatesEventSource, ISubsetUpdatedEventRaiser
    {
    }
}
