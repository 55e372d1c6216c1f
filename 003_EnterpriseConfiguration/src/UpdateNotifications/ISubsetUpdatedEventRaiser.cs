/*
 * Raises the updating event with the new subset value, and raises the updated event for the types
 * a selector accepts.
 */
namespace Enterprise.Configuration.UpdateNotifications
{
    using System;

    public interface ISubsetUpdatedEventRaiser
    {
        void RaiseSubsetUpdatingEvent(object newSubsetValue);
        void RaiseSubsetUpdatedEvent(Func<Type, bool> subsetSelector);
    }
}
