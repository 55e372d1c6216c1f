/*
 * Collects actions that resolve objects eagerly and runs them once, when the container raises
 * ProvidersRegistrationIsComplete. Add is accepted only until that event arrives. Initialize marks
 * configuring as complete, runs the actions in the order they were added, clears the list and
 * unsubscribes itself, so a second raise of the event runs nothing.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.LiteContainer.EagerInitialization
{
	public sealed class EagerObjectsInitializer : IEagerObjectsInitializer
	{
		readonly ILiteContainer _liteContainer;
		readonly List<Action> _eagerObjectsGetters = new List<Action>();
		bool _configuringIsComplete;

		public EagerObjectsInitializer(ILiteContainer liteContainer)
		{
			_liteContainer = liteContainer;
			_liteContainer.ProvidersRegistrationIsComplete += Initialize;
		}

		public void Add(Action eagerObjectsGetter)
		{
			CheckConfigurationCompletenessOnNewRegistration();
			_eagerObjectsGetters.Add(eagerObjectsGetter);
		}

		void CheckConfigurationCompletenessOnNewRegistration()
		{
			if (_configuringIsComplete) {
				throw new InvalidOperationException("can not register eager object initialization request as ProvidersRegistrationIsComplete event is already received");
			}
		}

		void Initialize()
		{
			// The flag is set before any action runs, so an Add made from inside one of the
			// actions throws.
			_configuringIsComplete = true;
			foreach (var eagerObjectsGetter in _eagerObjectsGetters) {
				eagerObjectsGetter();
			}
			_eagerObjectsGetters.Clear();
			_liteContainer.ProvidersRegistrationIsComplete -= Initialize;
		}
	}
}
