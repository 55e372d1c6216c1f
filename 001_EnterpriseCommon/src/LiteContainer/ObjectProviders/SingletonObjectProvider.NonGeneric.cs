/*
 * Lazily creates one shared instance on the first GetObject call, using double-checked locking.
 * ObjectCreated is raised once, after creation. Dispose raises ObjectDisposing for a created
 * instance and disposes it if it implements IDisposable.
 */
using System;

namespace Enterprise.Common.LiteContainer.ObjectProviders
{
    public sealed class SingletonObjectProvider : ObjectProviderBase, IDisposable
    {
        private object _instance;
        private bool _isDisposed;
        private readonly object _syncRoot = new object();

        public SingletonObjectProvider(Func<object> createObject) : base(createObject)
        {
        }

        public event Action<object> ObjectCreated = Actions.DoNothing;
        public event Action<object> ObjectDisposing = Actions.DoNothing;

        private bool _initializationIsInProgress;

        public override object GetObject()
        {
            // Fast path: an already created instance is returned without taking the lock.
            var instance = _instance;
            if (instance != null)
                return instance;

            var isCreated = false;

            lock (_syncRoot)
            {
                if (_instance == null)
                {
                    // Catches re-entrant creation. The C# lock is re-entrant, so a factory that
                    // calls GetObject on the same thread gets past the lock and reaches this check
                    // while the flag is still set.
                    Guard.CheckFalse(_initializationIsInProgress, "_initializationIsInProgress");
                    _initializationIsInProgress = true;
                    try
                    {
                        _instance = CreateObject();
                    }
                    finally
                    {
                        _initializationIsInProgress = false;
                    }

                    isCreated = true;
                }

                instance = _instance;
            }

            // Raised outside the lock, and only by the thread that created the instance, so other
            // callers are not held up while handlers run.
            if (isCreated)
                ObjectCreated(instance);

            return instance;
        }

        public void Dispose()
        {
            if (_isDisposed)
                return;

            _isDisposed = true;
            if (_instance != null)
                ObjectDisposing(_instance);

            var disposable = _instance as IDisposable;
            if (disposable is null)
                return;

            disposable.Dispose();
        }
    }
}
