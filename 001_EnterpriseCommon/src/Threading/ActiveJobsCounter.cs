/*
 * Keeps a count of active jobs under one lock. The decrement that brings the count to zero pulses
 * every waiter. WaitForAllJobsToComplete returns at once when the count is zero; otherwise it
 * waits once for that pulse, and if 15 minutes pass first it logs all threads' call stacks and
 * throws InvalidOperationException.
 */
using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
    [Concurrent]
    public sealed class ActiveJobsCounter
    {
        /// <summary>
        /// Guarded by _syncRoot, which is also the Monitor object for Wait and PulseAll.
        /// </summary>
        int _activeJobsCount;
        readonly object _syncRoot = new object();
        readonly CurrentProcessThreadsLogger _currentProcessThreadsLogger;

        public ActiveJobsCounter(CurrentProcessThreadsLogger currentProcessThreadsLogger)
        {
            _currentProcessThreadsLogger = currentProcessThreadsLogger;
        }

        public void IncrementJobsCount()
        {
            lock (_syncRoot)
                _activeJobsCount++;
        }

        public void DecrementJobsCount()
        {
            lock (_syncRoot)
            {
                _activeJobsCount--;
                if (_activeJobsCount == 0)
                    Monitor.PulseAll(_syncRoot);
            }
        }

        public void WaitForAllJobsToComplete()
        {
            lock (_syncRoot)
                if (_activeJobsCount > 0)
                    if (!Monitor.Wait(_syncRoot, TimeSpan.FromMinutes(15)))
                    {
                        _currentProcessThreadsLogger.LogAllThreadsCallStack();
                        throw new InvalidOperationException(string.Format("There are {0} active jobs after 15 minutes of waiting.", _activeJobsCount));
                    }
        }
    }
}
