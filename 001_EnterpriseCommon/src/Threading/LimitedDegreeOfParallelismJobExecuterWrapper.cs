/*
 * Limits how many jobs a wrapped IJobExecuter runs at once. Add hands a starter step to a second
 * executer, a JobExecuteQueue by default. That step blocks on an AdvancedSemaphore slot and only
 * then passes the job to the wrapped executer, which gives the slot back when the job action ends.
 * Semaphore count changes are relayed as ActiveJobsCountChanged.
 */
using System;
using JetBrains.Annotations;

namespace Enterprise.Common.Threading
{
    [Concurrent(Justification = "Immutable static state")]
    public sealed class LimitedDegreeOfParallelismJobExecuterWrapper : IDisposable, IJobExecuter
    {
        private readonly IJobExecuter _wrappedJobExecuter;
        private readonly IJobExecuter _jobExecutingInitiatorLimitingNumberOfSimultaneousJobs;
        private readonly AdvancedSemaphore _advancedSemaphore;
        private readonly JobExecuterCleanupBehaviour _cleanupBehaviour;

        [PublicAPI]
        public event Action<long> ActiveJobsCountChanged = Actions.DoNothing;

        [PublicAPI]
        public LimitedDegreeOfParallelismJobExecuterWrapper(IJobExecuter wrappedJobExecuter, int maxNumberOfSimultaneousJobs, JobExecuterCleanupBehaviour cleanupBehaviour = JobExecuterCleanupBehaviour.ForgetTasksOnDispose)
            : this(wrappedJobExecuter, new JobExecuteQueue(cleanupBehaviour), maxNumberOfSimultaneousJobs, cleanupBehaviour)
        {
        }

        public LimitedDegreeOfParallelismJobExecuterWrapper(IJobExecuter wrappedJobExecuter, IJobExecuter jobExecutingInitiatorLimitingNumberOfSimultaneousJobs, int maxNumberOfSimultaneousJobs, JobExecuterCleanupBehaviour cleanupBehaviour = JobExecuterCleanupBehaviour.ForgetTasksOnDispose)
        {
            _wrappedJobExecuter = wrappedJobExecuter;
            _advancedSemaphore = new AdvancedSemaphore(maxNumberOfSimultaneousJobs);
            // Relayed through a lambda so that handlers attached to ActiveJobsCountChanged after
            // construction are still reached.
            _advancedSemaphore.AcquiredResourcesCountChanged += resourcesCount => ActiveJobsCountChanged(resourcesCount);
            _cleanupBehaviour = cleanupBehaviour;
            _jobExecutingInitiatorLimitingNumberOfSimultaneousJobs = jobExecutingInitiatorLimitingNumberOfSimultaneousJobs;
        }

        public void Add(Job job)
        {
            _jobExecutingInitiatorLimitingNumberOfSimultaneousJobs.Add(() =>
            {
                IDisposable acquiredSemaphore;

                try
                {
                    // The wait for a slot happens on the starter executer's thread, not on the
                    // thread that called Add.
                    acquiredSemaphore = _advancedSemaphore.Acquire(1, TimeSpan.MaxValue);
                }
                catch (ObjectDisposedException)
                {
                    // The semaphore has been shut down, so the job is dropped.
                    return;
                }

                _wrappedJobExecuter.Add(() =>
                {
                    // The slot is held for the job's whole run and returned even if the action
                    // throws.
                    using (acquiredSemaphore)
                    {
                        job.Action();
                    }
                });
            });
        }

        public void Dispose()
        {
            _jobExecutingInitiatorLimitingNumberOfSimultaneousJobs.Dispose();

            switch (_cleanupBehaviour)
            {
                // Returns without waiting for jobs that are already running.
                case JobExecuterCleanupBehaviour.ForgetTasksOnDispose:
                    return;
                case JobExecuterCleanupBehaviour.ExecuteAllOnDispose:
                    // Blocks until every acquired slot is back, meaning each started job has
                    // finished, and then shuts the semaphore down. Starter steps that run later
                    // hit the ObjectDisposedException path and drop their jobs.
                    _advancedSemaphore.WaitForAllResourcesToComeBackAndShutdown();
                    return;
                default:
                    throw new InvalidEnumValueException(_cleanupBehaviour);
            }
        }
    }
}
