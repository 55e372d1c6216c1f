namespace Enterprise.Configuration.UpdateNotifications
{
    /// <summary>
    /// Source of both the updating (before) and updated (after) subset events.
    /// </summary>
    public interface ISubsetUpdatesEventSource : ISubsetUpdatingEventSource, IAfterSubsetUpdatedEventSource
    {
    }
}
