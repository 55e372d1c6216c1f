/*
 * Bounded pool of lazily created objects shared across threads under one lock. A ticket's Operate
 * runs Acquire, the caller's delegate, then Return. Acquire takes a free object, else reserves a
 * place and creates one outside the lock, else waits until Return, Invalidate or Dispose pulses.
 * Each object's PooledObject is also its invalidator, and invalidating frees its place at once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    /// <summary>
    /// Lends up to maximumObjectsCount objects, creating them on demand. A caller waits for a free
    /// object at most for its timeout. An invalidated object is disposed once it is back and its
    /// place is free for a new one; Dispose disposes the free objects and every lent one on return.
    /// </summary>
    [Concurrent]
    public sealed class ObjectsPool<TObject> : IObjectsPool<TObject>, IDisposable where TObject : class
    {
        private readonly Func<IPooledObjectInvalidator, TimeSpan, TObject> _createObject;
        private readonly int _maximumObjectsCount;
        private readonly object _sync = new object();
        private readonly List<PooledObject> _freeObjects = new List<PooledObject>();
        /// <summary>
        /// Places taken by free, lent or being-created objects, invalidated ones excluded; Acquire
        /// and Reserve keep it at most the maximum.
        /// </summary>
        private int _objectsCount;
        private bool _isDisposed;

        public ObjectsPool(Func<TObject> createObject, int maximumObjectsCount)
            : this((invalidator, timeout) => createObject(), maximumObjectsCount)
        {
        }

        public ObjectsPool(Func<IPooledObjectInvalidator, TimeSpan, TObject> createObject, int maximumObjectsCount)
        {
            Guard.CheckPositive(maximumObjectsCount, nameof(maximumObjectsCount));
            _createObject = createObject;
            _maximumObjectsCount = maximumObjectsCount;
        }

        public IObjectAccessTicket<TObject, TResult> GetAccessTicket<TResult>()
        {
            return new DelegatingObjectAccessTicket<TObject, TResult>(Operate);
        }

        /// <summary>
        /// Creates objects until the pool holds count of them (at most its maximum).
        /// </summary>
        public void Reserve(int count)
        {
            int toCreate;
            lock (_sync)
            {
                CheckNotDisposed();
                // Example: with maximum 5 and 2 places taken, Reserve(10) creates 3 and Reserve(1)
                // creates max(0, 1 - 2) = 0.
                toCreate = Math.Max(0, Math.Min(count, _maximumObjectsCount) - _objectsCount);
                _objectsCount += toCreate;
            }

            for (var i = 0; i < toCreate; i++)
            {
                PooledObject pooledObject;
                try
                {
                    pooledObject = Create(TimeSpan.MaxValue);
                }
                catch (Exception)
                {
                    lock (_sync)
                    {
                        // Create's Invalidate already freed the failed object's place, so only
                        // untried places are given back; e.g. toCreate 3, failure at i 0: 2 here,
                        // 1 there.
                        _objectsCount -= toCreate - i - 1;
                    }
                    throw;
                }
                // Puts the object on the free list and wakes a waiter, or disposes it if the pool
                // was disposed meanwhile.
                Return(pooledObject);
            }
        }

        public void Dispose()
        {
            PooledObject[] freeObjects;
            lock (_sync)
            {
                _isDisposed = true;
                freeObjects = _freeObjects.ToArray();
                _freeObjects.Clear();
                // Wakes every waiting Acquire so it throws ObjectDisposedException instead of
                // waiting out its timeout.
                Monitor.PulseAll(_sync);
            }

            foreach (var pooledObject in freeObjects)
            {
                pooledObject.DisposeObject();
            }
        }

        private TResult Operate<TResult>(Func<OperateParameters<TObject>, TResult> operate, TimeSpan timeout)
        {
            var stopwatch = Stopwatch.StartNew();
            var pooledObject = Acquire(timeout, stopwatch);
            try
            {
                // The operation gets only the time left after waiting and creating, sharing the
                // caller's timeout.
                return operate(new OperateParameters<TObject>(pooledObject.Object, pooledObject, GetRemainingTime(timeout, stopwatch)));
            }
            finally
            {
                // Runs even when operate throws, so no place leaks; an object invalidated
                // meanwhile is disposed here.
                Return(pooledObject);
            }
        }

        private PooledObject Acquire(TimeSpan timeout, Stopwatch stopwatch)
        {
            lock (_sync)
            {
                while (true)
                {
                    CheckNotDisposed();
                    if (_freeObjects.Count > 0)
                    {
                        // Taking from the end reuses the most recently returned object and avoids
                        // shifting the list.
                        var pooledObject = _freeObjects[_freeObjects.Count - 1];
                        _freeObjects.RemoveAt(_freeObjects.Count - 1);
                        return pooledObject;
                    }

                    if (_objectsCount < _maximumObjectsCount)
                    {
                        _objectsCount++;
                        break;
                    }

                    var remainingTime = GetRemainingTime(timeout, stopwatch);
                    // Zero time left fails at once. TimeSpan.MaxValue becomes an infinite wait,
                    // since Monitor.Wait rejects it as a timeout. After a pulse the loop checks
                    // again, as another caller may have taken the freed object.
                    if (remainingTime <= TimeSpan.Zero
                        || !Monitor.Wait(_sync, timeout == TimeSpan.MaxValue ? Timeout.InfiniteTimeSpan : remainingTime))
                    {
                        throw new TimeoutException("No pooled object became free within " + timeout);
                    }
                }
            }

            // The place is taken above; the object is created outside the lock.
            return Create(GetRemainingTime(timeout, stopwatch));
        }

        private PooledObject Create(TimeSpan timeout)
        {
            var pooledObject = new PooledObject(this);
            try
            {
                // Passing the PooledObject lets the new object invalidate itself later.
                pooledObject.Object = _createObject(pooledObject, timeout);
                return pooledObject;
            }
            catch (Exception)
            {
                // Frees the place counted for this object and wakes waiters; Object is still null,
                // so nothing is disposed.
                pooledObject.Invalidate();
                throw;
            }
        }

        private void Return(PooledObject pooledObject)
        {
            lock (_sync)
            {
                if (!pooledObject.IsInvalid && !_isDisposed)
                {
                    _freeObjects.Add(pooledObject);
                    Monitor.Pulse(_sync);
                    return;
                }
            }

            // An already invalid object makes Invalidate return at once; one returned after
            // Dispose gives its place back before being disposed.
            pooledObject.Invalidate();
            pooledObject.DisposeObject();
        }

        private void CheckNotDisposed()
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        private static TimeSpan GetRemainingTime(TimeSpan timeout, Stopwatch stopwatch)
        {
            if (timeout == TimeSpan.MaxValue)
            {
                return timeout;
            }
            var remainingTime = timeout - stopwatch.Elapsed;
            // Clamped at zero: a 2 s timeout with 3 s elapsed gives zero, not minus 1 s.
            return remainingTime > TimeSpan.Zero ? remainingTime : TimeSpan.Zero;
        }

        private sealed class PooledObject : IPooledObjectInvalidator
        {
            private readonly ObjectsPool<TObject> _pool;

            public PooledObject(ObjectsPool<TObject> pool)
            {
                _pool = pool;
            }

            public TObject Object { get; set; }

            public bool IsInvalid { get; private set; }

            /// <summary>
            /// Frees the object's place at once; a free object is disposed now, a lent one when it
            /// is returned.
            /// </summary>
            public void Invalidate()
            {
                bool wasFree;
                lock (_pool._sync)
                {
                    // Repeated calls do nothing, so the place count drops once per object.
                    if (IsInvalid)
                    {
                        return;
                    }
                    IsInvalid = true;
                    _pool._objectsCount--;
                    wasFree = _pool._freeObjects.Remove(this);
                    // PulseAll, since a freed place lets any waiter create an object.
                    Monitor.PulseAll(_pool._sync);
                }

                if (wasFree)
                {
                    DisposeObject();
                }
            }

            public void DisposeObject()
            {
                (Object as IDisposable)?.Dispose();
            }
        }
    }
}
