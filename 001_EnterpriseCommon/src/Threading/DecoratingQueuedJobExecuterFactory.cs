/*
 * Creates a new JobExecuteQueue over the given queue and cleanup behaviour, passes it to the
 * supplied decorator, and returns whatever executer the decorator produces.
 */
using System;

namespace Enterprise.Common.Threading
{
    public sealed class DecoratingQueuedJobExecuterFactory : IQueuedJobExecuterFactory
    {
        private readonly Func<IJobExecuter, IJobExecuter> _decorator;

        public DecoratingQueuedJobExecuterFactory(Func<IJobExecuter, IJobExecuter> decorator)
        {
            this._decorator = decorator;
        }

        public IJobExecuter CreateQueuedJobExecuter(IBlockingQueue<Job> taskQueue,
            JobExecuterCleanupBehaviour cleanupBehaviour)
        {
            return this._decorator(new JobExecuteQueue(taskQueue, cleanupBehaviour));
        }
    }
}
