/*
 * Subscribes a parameterless handler to a subset type's updated event and returns the resulting
 * subscription object.
 */
namespace Enterprise.Configuration.UpdateNotifications
{
    using System;

    public interface IAfterSubsetUpdatedEventSource
    {
        ISubsetUpdatingSubscription SubscribeToSubsetUpdatedEvent(Type subsetType, Action subsetUpdatedEventHandler);
    }
}
