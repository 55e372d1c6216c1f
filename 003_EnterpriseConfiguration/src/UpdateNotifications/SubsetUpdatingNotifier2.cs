/*
 * Keeps two handler registries keyed by subset type and hands out subscriptions whose Dispose
 * removes the handler. Updated-event handlers are started without waiting and retried on failure.
 * Each handler gets its own loop whose delay starts at a configured initial value and doubles
 * after each failure; once the delay exceeds the configured maximum, the exception is logged and
 * that handler is given up. Updating-event handlers run in turn on the caller's thread, and an
 * exception ends the loop.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Patterns;
using Enterprise.Common.Threading.SynchronizedCollections;
using System.Threading.Tasks;

namespace Enterprise.Configuration.UpdateNotifications
{
	public sealed class SubsetUpdatingNotifier2 : ISubsetUpdatingNotifier
	{
		private readonly Func<IComponentLogger> _getLogger;

		public SubsetUpdatingNotifier2(Func<IComponentLogger> getLogger)
		{
			_getLogger = getLogger;
		}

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
			foreach (var eventHandler in _subsetUpdatedStatusObservers
				.Where(subsetStatusObserverPair => subsetSelector(subsetStatusObserverPair.Key))
				.SelectMany(subsetStatusObserverPair => subsetStatusObserverPair.Value))
			{
				// The call is not awaited, so raising returns without waiting for the handlers and
				// does not pass their failures back to the caller.
				InvokeEventHandlerAsync(eventHandler);
			}
		}

		public void RaiseSubsetUpdatingEvent(object newSubsetValue)
		{
			// Handlers match by the interface the type manager reports for the new value's runtime
			// type, not by the runtime type itself.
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
			AdvancedGuard.CheckValuesNotNull(new { subsetType, statusChangedHandler });
			observers.GetOrCreateValue(subsetType, () => new SynchronizedList<TStatusChangedHandler>()).Add(statusChangedHandler);
			// Dispose removes the handler from its type's list; the list itself stays registered.
			return new SubsetUpdatingSubscription(() => observers[subsetType].Remove(statusChangedHandler));
		}

		/// <summary>
		/// Declared async void so the raise loop can start it without waiting. Each handler runs
		/// synchronously up to the first Task.Delay.
		/// </summary>
		private async void InvokeEventHandlerAsync(Action eventHandler)
		{
			TimeSpan currentDelayBetweenAttempts = SpecialBehaviourInfoProvider.InitialDelayBetweenSubsetLoadAttempts();

			while (true)
			{
				try
				{
					eventHandler();
					break;
				}
				catch (Exception e)
				{
					// The limit is checked before waiting. With an initial delay of 1 s and a
					// maximum of 4 s, the loop waits 1, 2 and 4 s. The fourth failure sees a delay
					// of 8 s, so that attempt is the last.
					if (currentDelayBetweenAttempts > SpecialBehaviourInfoProvider.MaxDelayBetweenSubsetLoadAttempts())
					{
						// Only the final attempt's exception is logged; earlier ones are dropped.
						_getLogger().WriteException(e);
						return;
					}

					await Task.Delay(currentDelayBetweenAttempts);
					currentDelayBetweenAttempts += currentDelayBetweenAttempts;
				}
			}
		}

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
