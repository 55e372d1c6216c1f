/*
 * Caps how many async jobs run at once with a SemaphoreSlim sized to the limit and reports the
 * running count through ActiveJobsCountChanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace Enterprise.Common.Threading
{
    [PublicAPI]
    [Concurrent(Justification = "Immutable static state")]
    public sealed class LimitedDegreeOfParallelismAsyncJobExecuterWrapper : IDisposable
    {
        private readonly SemaphoreSlim _semaphoreSlim;
        private readonly int _maxNumberOfSimultaneousJobs;
        private int _currentSimultaneousJobs;

        public event Action<long> ActiveJobsCountChanged = Actions.DoNothing;

        public LimitedDegreeOfParallelismAsyncJobExecuterWrapper(int maxNumberOfSimultaneousJobs)
        {
            _maxNumberOfSimultaneousJobs = maxNumberOfSimultaneousJobs;
            _semaphoreSlim = new SemaphoreSlim(_maxNumberOfSimultaneousJobs, _maxNumberOfSimultaneousJobs);
        }

        public async Task AddAsync(Func<Task> action)
        {
            // Callers beyond the limit wait here. AddAsync completes once a slot is free and the
            // job has started, not when the job finishes.
            await _semaphoreSlim.WaitAsync();

            Interlocked.Increment(ref _currentSimultaneousJobs);
            ActiveJobsCountChanged(_currentSimultaneousJobs);

            Task.Run(async () => 
                {
                    try
                    {
                        await action();
                    }
                    finally
                    {
                        // Released in finally so a faulting job still frees its slot.
                        _semaphoreSlim.Release();
                        Interlocked.Decrement(ref _currentSimultaneousJobs);
                        ActiveJobsCountChanged(_currentSimultaneousJobs);
                    }
                });
        }

        public void Dispose()
        {
            // Polls once a second until every slot is back, meaning all started jobs have
            // finished.
            while(_semaphoreSlim.CurrentCount != _maxNumberOfSimultaneousJobs)
                Thread.Sleep(TimeSpan.FromSeconds(1));

            _semaphoreSlim.Dispose();
        }
    }
}
