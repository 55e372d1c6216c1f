namespace Enterprise.Configuration.UpdateNotifications
{
    using System;

    /// <summary>
    /// One registration of a subset updating or updated handler; disposing it unsubscribes.
    /// </summary>
    public interface ISubsetUpdatingSubscription : IDisposable
    {
    }
}
