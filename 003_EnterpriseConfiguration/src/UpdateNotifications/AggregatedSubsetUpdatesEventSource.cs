/*
 * Fans each subscription out to every wrapped event source and returns one subscription holding
 * all of the results. Disposing that subscription unsubscribes from each source.
 */
using System;
using System.Linq;

namespace Enterprise.Configuration.UpdateNotifications
{
	public sealed class AggregatedSubsetUpdatesEventSource : ISubsetUpdatesEventSource
	{
		private readonly ISubsetUpdatesEventSource[] _eventSources;

		public AggregatedSubsetUpdatesEventSource(ISubsetUpdatesEventSource[] eventSources)
		{
			_eventSources = eventSources;
		}

		public ISubsetUpdatingSubscription SubscribeToSubsetUpdatingEvent(Type subsetType, Action<object> subsetUpdatingEventHandler)
		{
			// ToArray subscribes at once. A lazy query would subscribe again each time the
			// aggregate enumerates it on Dispose. The same handler is registered with every
			// source, so it runs once for each source that raises the event.
			return new AggregatedSubsetUpdatingSubscription(_eventSources
				.Select(eventSource => eventSource.SubscribeToSubsetUpdatingEvent(subsetType, subsetUpdatingEventHandler))
				.ToArray());
		}

		public ISubsetUpdatingSubscription SubscribeToSubsetUpdatedEvent(Type subsetType, Action subsetUpdatedEventHandler)
		{
			return new AggregatedSubsetUpdatingSubscription(_eventSources
			                                                	.Select(
			                                                		eventSource =>
			                                                		eventSource.SubscribeToSubsetUpdatedEvent(subsetType, subsetUpdatedEventHandler))
			                                                	.ToArray());
		}
	}
}
