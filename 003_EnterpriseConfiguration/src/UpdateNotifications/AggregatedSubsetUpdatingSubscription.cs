/*
 * Groups several subscriptions so one Dispose call disposes each of them in the given order; an
 * exception from one stops the rest.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.UpdateNotifications
{
	public sealed class AggregatedSubsetUpdatingSubscription : ISubsetUpdatingSubscription
	{
		private readonly IEnumerable<ISubsetUpdatingSubscription> _subscriptions;

		public AggregatedSubsetUpdatingSubscription(params ISubsetUpdatingSubscription[] subscriptions)
		{
			_subscriptions = subscriptions;
		}

		public void Dispose()
		{
			foreach (var subscription in _subscriptions)
			{
				subscription.Dispose();
			}
		}
	}
}
