/*
 * Each call builds a new JobExecuteQueue over the caller's queue, and all such queues share the
 * one IJobExecuter given to the constructor.
 */
namespace Enterprise.Common.Threading
{
    public class QueuedJobExecuterFactory : IQueuedJobExecuterFactory
    {
        private readonly IJobExecuter _jobExecuter;

        public QueuedJobExecuterFactory(IJobExecuter jobExecuter)
        {
            _jobExecuter = jobExecuter;
        }

        public IJobExecuter CreateQueuedJobExecuter(IBlockingQueue<Job> taskQueue, JobExecuterCleanupBehaviour cleanupBehaviour)
        {
            return new JobExecuteQueue(_jobExecuter, taskQueue, cleanupBehaviour);
        }
    }
}
