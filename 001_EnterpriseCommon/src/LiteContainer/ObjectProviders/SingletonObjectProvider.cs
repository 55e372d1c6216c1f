/*
 * Creates its object once, through RecoverableLazy on first GetObject, and raises ObjectCreated
 * after the object is made and ObjectDisposing just before it is disposed.
 */
using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.LiteContainer.ObjectProviders
{
	public sealed class SingletonObjectProvider<T> : IObjectProvider, IDisposable
	{
		bool _isDisposed;
		bool _initializationIsInProgress;
		readonly RecoverableLazy<T> _instance;

		public SingletonObjectProvider(Func<T> createObject)
		{
			_instance = new RecoverableLazy<T>(() => CreateObjectInternal(createObject));
		}

		public event Action<T> ObjectCreated;
		public event Action<T> ObjectDisposing;

		public object GetObject()
		{
			return _instance.Value;
		}

		public void Dispose()
		{
			if (_isDisposed) {
				return;
			}
			_isDisposed = true;

			// An object that was never created is neither created now nor disposed, and the flag
			// set above turns any second Dispose into a no-op.
			if (_instance.IsValueCreated) {
				ObjectDisposing?.Invoke(_instance.Value);
			}
			else {
				return;
			}

			var disposableObject = _instance.Value as IDisposable;
			disposableObject?.Dispose();
		}

		T CreateObjectInternal(Func<T> createObject)
		{
			// Fails when the factory, directly or through a dependency, asks this same provider
			// for its object, which catches circular singleton dependencies. The finally block
			// resets the flag even when the factory throws.
			Guard.CheckFalse(_initializationIsInProgress, nameof(_initializationIsInProgress));
			_initializationIsInProgress = true;

			T createdObject;
			try {
				createdObject = createObject();
			}
			finally {
				_initializationIsInProgress = false;
			}
			ObjectCreated?.Invoke(createdObject);
			return createdObject;
		}
	}
}
