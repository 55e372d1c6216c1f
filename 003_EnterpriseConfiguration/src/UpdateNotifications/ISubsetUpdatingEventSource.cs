/*
 * Subscribes a handler that receives the new subset value as an object to a subset type's updating
 * event, and returns the subscription.
 */
namespace Enterprise.Configuration.UpdateNotifications
{
    using System;

    public interface ISubsetUpdatingEventSource
    {
        ISubsetUpdatingSubscription SubscribeToSubsetUpdatingEvent(Type subsetType, Action<object> subsetUpdatingEventHandler);
    }
}
