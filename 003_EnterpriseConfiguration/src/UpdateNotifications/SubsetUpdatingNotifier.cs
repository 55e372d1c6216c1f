/*
 * Keeps two handler registries keyed by subset type. One holds updating handlers that receive the
 * new subset value; the other holds updated handlers that take no argument. Subscribing adds a
 * handler to its type's list and returns a subscription whose Dispose removes it. Raising the
 * updated event runs the handlers of every type the selector accepts, collects their exceptions
 * and throws them together at the end. Raising the updating event runs the handlers registered for
 * the interface of the new value's type, and an exception there ends the loop.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.Patterns;
using Enterprise.Common.Threading.SynchronizedCollections;

namespace Enterprise.Configuration.UpdateNotifications
{
	public sealed class SubsetUpdatingNotifier : ISubsetUpdatingNotifier
	{
		public ISubsetUpdatingSubscription SubscribeToSubsetUpdatingEvent(Type subsetType, Action<object> subsetUpdatingEventHandler)
		{
			return SubscribeToSubsetStatusChangedEvent(_subsetUpdatingStatusObservers, subsetType, subsetUpdatingEventHandler);
		}

		public ISubsetUpdatingSubscription SubscribeToSubsetUpdatedEvent(Type subsetType, Action observer)
		{
			return SubscribeToSubsetStatusChangedEvent(_subsetUpdatedStatusObservers, subsetType, observer);
		}

		public void RaiseSubsetUpdatedEvent(Func<Type, bool> subsetSelector)
		{
			const string eventErrorsCollectionExceptionMessage = "At least one of SubsetUpdatedEvent handlers raised an exception";

			var exceptions = new List<Exception>();

			foreach (var eventHandler in _subsetUpdatedStatusObservers
				.Where(subsetStatusObserverPair => subsetSelector(subsetStatusObserverPair.Key))
				.SelectMany(subsetStatusObserverPair => subsetStatusObserverPair.Value))
			{
				// Each handler's error goes into the list instead of ending the loop; after all
				// handlers ran, one AggregateException carries them.
				eventHandler.CriticalExceptionSafeHandle(exceptions.Add);
			}

			if (exceptions.Any())
			{
				throw new Enterprise.Common.AggregateException(eventErrorsCollectionExceptionMessage, exceptions.ToArray());
			}
		}

		public void RaiseSubsetUpdatingEvent(object newSubsetValue)
		{
			// Handlers match by the interface the type manager reports for the value's runtime
			// type; a null value throws on GetType.
			foreach (var eventHandler in _subsetUpdatingStatusObservers
				.Where(subsetStatusObserverPair => IsInterfaceImplementedBySubset(subsetStatusObserverPair.Key, newSubsetValue.GetType()))
				.SelectMany(subsetStatusObserverPair => subsetStatusObserverPair.Value))
			{
				eventHandler(newSubsetValue);
			}
		}

		private bool IsInterfaceImplementedBySubset(Type interfaceType, Type subsetType)
		{
			var subsetInterfaceType = _subsetTypeManager.GetImplementedInterface(subsetType);
			return subsetInterfaceType == interfaceType;
		}

		private readonly SynchronizedDictionary<Type, SynchronizedList<Action>> _subsetUpdatedStatusObservers = new SynchronizedDictionary<Type, SynchronizedList<Action>>();
		private readonly SynchronizedDictionary<Type, SynchronizedList<Action<object>>> _subsetUpdatingStatusObservers = new SynchronizedDictionary<Type, SynchronizedList<Action<object>>>();
		private readonly SubsetTypeManager _subsetTypeManager = new SubsetTypeManager();

		private static ISubsetUpdatingSubscription SubscribeToSubsetStatusChangedEvent<TStatusChangedHandler>(SynchronizedDictionary<Type, SynchronizedList<TStatusChangedHandler>> observers, Type subsetType, TStatusChangedHandler statusChangedHandler)
		{
			// Rejects a null type or handler before anything is registered.
			AdvancedGuard.CheckValuesNotNull(new { subsetType, statusChangedHandler });
			// A type's list is created on its first subscription and stays in the dictionary after
			// its handlers are removed.
			observers.GetOrCreateValue(subsetType, () => new SynchronizedList<TStatusChangedHandler>()).Add(statusChangedHandler);
			return new SubsetUpdatingSubscription(() => observers[subsetType].Remove(statusChangedHandler));
		}

		/// <summary>
		/// Disposable token that runs the removal closure it was given.
		/// </summary>
		private sealed class SubsetUpdatingSubscription : ISubsetUpdatingSubscription
		{
			private readonly Action _unsubscribe;

			public SubsetUpdatingSubscription(Action unsubscribe)
			{
				_unsubscribe = unsubscribe;
			}

			public void Dispose()
			{
				_unsubscribe();
			}
		}
	}
}
