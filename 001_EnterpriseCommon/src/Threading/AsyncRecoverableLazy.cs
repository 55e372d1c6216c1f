/*
 * Computes a value asynchronously once and caches it. Computations are serialized with a one-slot
 * SemaphoreSlim, and IsValueCreated is re-checked after the wait. If the computation throws,
 * nothing is cached and the delegate is kept, so the next read of Value retries.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Enterprise.Common.Threading
{
    [Concurrent]
    public sealed class AsyncRecoverableLazy<TValue>
    {
        Func<Task<TValue>> _calculateValueAsync;
        TValue _value;
        readonly SemaphoreSlim _lockSemaphore;

        public AsyncRecoverableLazy(Func<Task<TValue>> calculateValueAsync)
        {
            _calculateValueAsync = calculateValueAsync;
            _lockSemaphore = new SemaphoreSlim(1);
        }

        public Task<TValue> Value
        {
            get { return GetValueAsync(); }
        }

        public bool IsValueCreated { get; private set; }

        async Task<TValue> GetValueAsync()
        {
            if (IsValueCreated)
                return _value;
            await _lockSemaphore.WaitAsync();
            try
            {
                if (IsValueCreated)
                    return _value;
                _value = await _calculateValueAsync();
                // Dropping the delegate after success frees whatever it captured, since it is
                // never called again.
                _calculateValueAsync = null;
                IsValueCreated = true;
                return _value;
            }
            finally
            {
                _lockSemaphore.Release();
            }
        }
    }
}
