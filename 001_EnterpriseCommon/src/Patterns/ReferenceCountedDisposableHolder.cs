/*
 * Shares one disposable object among several users and disposes it when the last reference is
 * released. The holder keeps the first CountedReference, and GetReference creates more that point
 * at the same SharedReference, each incrementing its count. Disposing any reference decrements
 * that count once, and the object is disposed when it reaches zero, so disposing the holder does
 * not end the object's life while references it handed out are still undisposed.
 */
using System;
using System.Threading;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Patterns
{
    public sealed class ReferenceCountedDisposableHolder<T> : IDisposable
        where T : class, IDisposable
    {
        private CountedReference _reference;
        private readonly object _sync = new object();

        public ReferenceCountedDisposableHolder(T objectToOwn, IComponentLogger logger)
        {
            _reference = new CountedReference(objectToOwn, logger);
        }

        public void Dispose()
        {
            _reference.Dispose();
        }

        /// <summary>
        /// Each returned reference holds one count and must be disposed to release it.
        /// </summary>
        public IDisposableReference<T> GetReference()
        {
            lock (_sync)
            {
                return new CountedReference(_reference);
            }
        }

        private sealed class CountedReference : IDisposableReference<T>
        {
            private int _isDisposed;
            private readonly SharedReference _sharedReference;

            public CountedReference(T objectToOwn, IComponentLogger logger)
            {
                _sharedReference = new SharedReference(objectToOwn, logger);
                _sharedReference.AddReference();
            }

            public CountedReference(CountedReference reference)
            {
                _sharedReference = reference._sharedReference;
                _sharedReference.AddReference();
            }

            public void Dispose()
            {
                // Exchange makes repeated or concurrent Dispose calls on one reference release the
                // shared count only once.
                var oldValue = Interlocked.Exchange(ref _isDisposed, 1);
                if (oldValue == 0)
                {
                    // atomically guarantees (as long as all the objects referenced have
                    // the same logger instance and synchronization guards follow a consistent
                    // strategy) to log disposition information only once per disposed object
                    _sharedReference.Release();
                }
            }

            public T Reference { get { return _sharedReference.OwnedObject; } }

            /// <summary>
            /// Holds the owned object and the number of live CountedReferences; the count starts at
            /// 0 and becomes 1 when the holder's initial reference is built.
            /// </summary>
            private sealed class SharedReference
            {
                private int _referenceCount;
                private readonly IComponentLogger _logger;

                public SharedReference(T objectToOwn, IComponentLogger logger)
                {
                    OwnedObject = objectToOwn;
                    _logger = logger;
                }

                public int AddReference()
                {
                    var incremented = Interlocked.Increment(ref _referenceCount);
                    return incremented;
                }

                public int Release()
                {
                    var decremented = Interlocked.Decrement(ref _referenceCount);
                    // Only the decrement that lands exactly on zero disposes: going from 2 to 1
                    // keeps the object, going from 1 to 0 disposes it; a null owned object is
                    // skipped.
                    if (decremented == 0 && OwnedObject != null)
                    {
                        _logger.Write(EventSeverity.Verbose, string.Format("disposing {0}", OwnedObject));
                        OwnedObject.Dispose();
                    }
                    return decremented;
                }

                public T OwnedObject { get; private set; }
            }
        }
    }
}
