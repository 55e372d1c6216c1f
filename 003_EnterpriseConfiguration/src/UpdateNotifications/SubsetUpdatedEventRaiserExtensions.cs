/*
 * Raises the updated event for one exact subset type by turning it into a selector that matches
 * only an equal Type.
 */
using System;
using Enterprise.Configuration.DefaultValues;

namespace Enterprise.Configuration.UpdateNotifications
{
	public static class SubsetUpdatedEventRaiserExtensions
	{
		public static void RaiseSubsetUpdatedEvent(this ISubsetUpdatedEventRaiser subsetUpdatedEventRaiser, Type subsetType)
		{
			subsetUpdatedEventRaiser.RaiseSubsetUpdatedEvent(subset => subsetType == subset);
		}
	}
}
