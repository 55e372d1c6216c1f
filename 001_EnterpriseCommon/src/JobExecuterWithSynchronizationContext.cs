/*
 * Runs jobs by handing each job's action to the injected synchronization context's Post and
 * returning at once; nothing else is held, so Dispose has nothing to release.
 */
using System;

using Enterprise.Common.Threading;

namespace Enterprise.Common
{
    [Concurrent]
    public sealed class JobExecuterWithSynchronizationContext : IUiJobExecuter
    {
        private readonly ISynchronizationContext _synchronizationContext;

        public JobExecuterWithSynchronizationContext(ISynchronizationContext synchronizationContext)
        {
            _synchronizationContext = synchronizationContext;
        }

        public void Add(Job job)
        {
            _synchronizationContext.Post(job.Action);
        }

        public void Dispose()
        {
        }
    }
}
