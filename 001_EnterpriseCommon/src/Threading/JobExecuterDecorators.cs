/*
 * Supplies a factory whose executers are JobExecuteQueue instances wrapped in an
 * ErrorLoggingJobExecuter that receives the given logger.
 */
using Enterprise.Common.Logging;

namespace Enterprise.Common.Threading
{
    public static class JobExecuterDecorators
    {
        public static IQueuedJobExecuterFactory GetQueuedLoggingJobExecuterFactory(IComponentLogger logger)
        {
            return new DecoratingQueuedJobExecuterFactory(
                executer => new ErrorLoggingJobExecuter(
                    executer,
                    logger));
        }
    }
}
