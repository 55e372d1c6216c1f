/*
 * Typed wrappers over the subscribe methods, taking the subset type from the generic argument.
 */
using System;

namespace Enterprise.Configuration.UpdateNotifications
{
	public static class SubsetUpdatedEventSourceExtensions
	{
		public static ISubsetUpdatingSubscription SubscribeToSubsetUpdatingEvent<TSubset>(this ISubsetUpdatingEventSource subsetUpdatedEventSource, Action<TSubset> subsetUpdatingEventHandler)
		{
			// The wrapper casts the value passed to the handler, so a value that is not a TSubset
			// throws InvalidCastException while the event is being raised.
			return subsetUpdatedEventSource.SubscribeToSubsetUpdatingEvent(typeof(TSubset), subset => subsetUpdatingEventHandler((TSubset)subset));
		}

		public static ISubsetUpdatingSubscription SubscribeToSubsetUpdatedEvent<TSubset>(this IAfterSubsetUpdatedEventSource subsetUpdatedEventSource, Action subsetUpdatingEventHandler)
		{
			return subsetUpdatedEventSource.SubscribeToSubsetUpdatedEvent(typeof(TSubset), subsetUpdatingEventHandler);
		}
	}
}
