/*
 * Counting semaphore over a long budget of resource units. Acquire blocks until the requested
 * amount is free, subtracts it, and returns an ActionOnDisposeCaller built from a release action
 * that adds the amount back and wakes all waiters. Waiting uses Monitor on _lock in slices of at
 * most one second, so each waiter re-checks the disposed guard regularly and throws
 * TimeoutException once its own timeout elapses. WaitForAllResourcesToComeBackAndShutdown runs
 * once through the disposed guard, wakes the waiters and then takes the whole MaxSize, so it
 * returns only after every unit has been released.
 */
using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
    [Concurrent]
    public sealed class AdvancedSemaphore : IAdvancedSemaphore
    {
        /// <summary>
        /// Holds the free units. It starts at MaxSize and is reduced only when a request fits, and
        /// each release adds back exactly the amount that was acquired.
        /// </summary>
        long _semaphoreCounter;
        readonly object _lock = new object();
        readonly DisposedObjectGuard _disposedObjectGuard;
        static readonly TimeSpan ShutdownPollPeriod = TimeSpan.FromSeconds(1);

        public AdvancedSemaphore(long initialAndMaximumSemaphoreCounterValue)
        {
            Guard.CheckTrue(initialAndMaximumSemaphoreCounterValue > 0, "initialAndMaximumSemaphoreCounterValue");
            _semaphoreCounter = initialAndMaximumSemaphoreCounterValue;
            MaxSize = initialAndMaximumSemaphoreCounterValue;
            _disposedObjectGuard = new DisposedObjectGuard(this, true);
        }

        public long MaxSize { get; }
        public event Action<long> AcquiredResourcesCountChanged = Actions.DoNothing;

        public IDisposable Acquire(long size, TimeSpan timeout)
        {
            Guard.CheckTrue(size >= 0, "size");
            Guard.CheckTrue(size <= MaxSize, () => new ArgumentOutOfRangeException("size", "size argument value must not exceed MaxSize property value."));
            _disposedObjectGuard.CheckDisposedObjectAccess();
            return new ActionOnDisposeCaller(AcquireAndGetReleaseAction(size, timeout));
        }

        public void WaitForAllResourcesToComeBackAndShutdown()
        {
            _disposedObjectGuard.DisposeOnce(() =>
            {
                lock (_lock)
                    Monitor.PulseAll(_lock);
                // ignoreDisposed skips the disposed-object check for this wait. Its release action
                // is discarded, so the counter stays at zero afterwards.
                AcquireAndGetReleaseAction(MaxSize, TimeSpan.MaxValue, true);
            });
        }

        Action AcquireAndGetReleaseAction(long size, TimeSpan timeout, bool ignoreDisposed = false)
        {
            var countdownTimer = new CountdownTimer(timeout);
            lock (_lock)
            {
                while (_semaphoreCounter < size)
                {
                    var remainingTime = GetCappedRemainingTime(countdownTimer);
                    // A signal, or a wait that ended while the timer is still running, loops back
                    // to re-test the counter. Only a wait that ends with the timer elapsed throws.
                    if (Monitor.Wait(_lock, remainingTime) || !countdownTimer.IsElapsed)
                    {
                        if (!ignoreDisposed)
                            _disposedObjectGuard.CheckDisposedObjectAccess();
                    }
                    else if (countdownTimer.IsElapsed)
                        throw CreateTimeoutException();
                }
                Acquire(size);
                return () =>
                {
                    lock (_lock)
                    {
                        Release(size);
                        Monitor.PulseAll(_lock);
                    }
                };
            }
        }

        void Acquire(long size)
        {
            _semaphoreCounter -= size;
            // Reports the units in use. For example, with MaxSize 10, acquiring 3 leaves the
            // counter at 7 and reports 3.
            AcquiredResourcesCountChanged(MaxSize - _semaphoreCounter);
        }

        void Release(long size)
        {
            _semaphoreCounter += size;
            AcquiredResourcesCountChanged(MaxSize - _semaphoreCounter);
        }

        static TimeSpan GetCappedRemainingTime(CountdownTimer countdownTimer)
        {
            var remainingTime = countdownTimer.GetNonNegativeRemainingTime();
            if (remainingTime > ShutdownPollPeriod)
                remainingTime = ShutdownPollPeriod;
            return remainingTime;
        }

        static Exception CreateTimeoutException()
        {
            return new TimeoutException("Timeouted while executing request.");
        }
    }
}
