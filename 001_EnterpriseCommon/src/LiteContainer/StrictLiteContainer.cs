/*
 * Enforces two phases on a wrapped container: objects can be registered only before
 * OnProvidersRegistrationIsComplete and resolved only after it. Register refuses late
 * registrations and wraps each provider in GuardedObjectProvider, whose check runs on every
 * GetObject. The other members forward to the wrapped container, including event subscriptions, so
 * handlers attach directly to it.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.LiteContainer.ObjectProviders;

namespace Enterprise.Common.LiteContainer
{
	public sealed class StrictLiteContainer : ILiteContainer
	{
		readonly ILiteContainer _ownedContainer;
		bool _providersRegistrationIsComplete;
		readonly DisposedObjectGuard _disposeGuard;

		public StrictLiteContainer(ILiteContainer ownedContainer)
		{
			_ownedContainer = ownedContainer;
			_disposeGuard = new DisposedObjectGuard(this, true);
		}

		public IEnumerable<ObjectProviderDescriptor> ObjectProviderDescriptors => _ownedContainer.ObjectProviderDescriptors;

		public event Action ProvidersRegistrationIsComplete {
			add {
				_ownedContainer.ProvidersRegistrationIsComplete += value;
			}
			remove {
				_ownedContainer.ProvidersRegistrationIsComplete -= value;
			}
		}

		public IObjectProvider GetObjectProvider(string objectIdentifier)
		{
			return _ownedContainer.GetObjectProvider(objectIdentifier);
		}

		public IEnumerable<IObjectProvider> GetAllObjectProvidersForType(Type objectType)
		{
			return _ownedContainer.GetAllObjectProvidersForType(objectType);
		}

		public void Register(string objectIdentifier, Type objectType, IObjectProvider objectProvider, bool registerNew)
		{
			// The name, such as "Foo:bar" for type Foo and identifier "bar", appears in both guard
			// messages.
			var objectName = objectType.Name + ":" + objectIdentifier;
			Guard.CheckFalse(_providersRegistrationIsComplete, "Object provider registration is complete. All object should be registered in container before call OnProvidersRegistrationIsComplete. Object - " + objectName);
			_ownedContainer.Register(objectIdentifier, objectType, new GuardedObjectProvider(objectProvider, () => Guard.CheckTrue(_providersRegistrationIsComplete, "Object provider registration is not complete yet. Call OnProvidersRegistrationIsComplete() before creating an object. Object - " + objectName)), registerNew);
		}

		public void OnProvidersRegistrationIsComplete()
		{
			try {
				// The flag is set before the wrapped container raises its event, so eager
				// resolutions made by handlers pass the guard. If a handler throws, this container
				// and the wrapped one are both disposed.
				_providersRegistrationIsComplete = true;
				_ownedContainer.OnProvidersRegistrationIsComplete();
			}
			catch {
				Dispose();
				throw;
			}
		}

		public void Dispose()
		{
			_disposeGuard.DisposeOnce(_ownedContainer.Dispose);
		}

		sealed class GuardedObjectProvider : IObjectProvider, IDisposable
		{
			readonly IObjectProvider _objectProvider;
			readonly Action _check;

			public GuardedObjectProvider(IObjectProvider objectProvider, Action check)
			{
				_objectProvider = objectProvider;
				_check = check;
			}

			public object GetObject()
			{
				_check();
				return _objectProvider.GetObject();
			}

			public void Dispose()
			{
				_objectProvider.DisposeIfDisposable();
			}
		}
	}
}
