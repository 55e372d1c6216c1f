/*
 * Holds an ObjectsPool behind a swappable reference so it can be replaced as a whole. Reset builds
 * and fills a fresh pool before publishing it, then disposes the old one; Reserve, GetAccessTicket
 * and Dispose act on whichever pool is current when called.
 */
using System;
using System.Threading;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    /// <summary>
    /// An objects pool that can be reset, disposing the pooled objects.
    /// </summary>
    [Concurrent]
    public sealed class ResettableObjectsPool<TObject> : IDisposable, IObjectsPool<TObject> where TObject : class
    {
        private readonly Func<IPooledObjectInvalidator, TimeSpan, TObject> _createObject;
        private readonly int _serviceInstancesCap;
        private readonly DisposedObjectGuard _disposeGuard;
        private ObjectsPool<TObject> _pool;
        public ResettableObjectsPool(Func<IPooledObjectInvalidator, TimeSpan, TObject> createObject, int serviceInstancesCap)
        {
            _createObject = createObject;
            _serviceInstancesCap = serviceInstancesCap;
            _pool = new ObjectsPool<TObject>(_createObject, _serviceInstancesCap);
            _disposeGuard = new DisposedObjectGuard(this, true);
        }

        public void Reset()
        {
            // The new pool is filled to the cap before the swap; if reserving throws, it is
            // disposed and the current pool stays in place.
            var newPool = new ObjectsPool<TObject>(_createObject, _serviceInstancesCap);
            try
            {
                newPool.Reserve(_serviceInstancesCap);
            }
            catch (Exception)
            {
                newPool.Dispose();
                throw;
            }
            var oldPool = Interlocked.Exchange(ref _pool, newPool);
            oldPool?.Dispose();
            // Checked after the swap: if Dispose ran meanwhile it may have reached only the old
            // pool, so the newly published one is disposed here too.
            if (_disposeGuard.IsDisposed)
            {
                newPool.Dispose();
            }
        }

        public void Reserve(int count)
        {
            _pool.Reserve(count);
        }

        public void Dispose()
        {
            _disposeGuard.DisposeOnce(() => _pool.Dispose());
        }

        public IObjectAccessTicket<TObject, TResult> GetAccessTicket<TResult>()
        {
            return _pool.GetAccessTicket<TResult>();
        }
    }
}
