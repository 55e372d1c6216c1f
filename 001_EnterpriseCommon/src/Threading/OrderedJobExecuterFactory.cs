/*
 * Supplies a JobExecuteQueue with the configured cleanup behaviour as the core executer that
 * JobExecuterFactory decorates.
 */
namespace Enterprise.Common.Threading
{
    public class OrderedJobExecuterFactory : JobExecuterFactory
    {
        private readonly JobExecuterCleanupBehaviour _cleanupBehaviour;

        public OrderedJobExecuterFactory(JobExecuterCleanupBehaviour cleanupBehaviour)
        {
            _cleanupBehaviour = cleanupBehaviour;
        }

        protected override IJobExecuter CreateCoreJobExecuter()
        {
            return new JobExecuteQueue(_cleanupBehaviour);
        }
    }
}
