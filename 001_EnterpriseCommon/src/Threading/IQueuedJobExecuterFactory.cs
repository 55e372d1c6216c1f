/*
 * Builds an IJobExecuter over a blocking Job queue; the cleanup option decides whether disposal
 * forgets or runs queued jobs.
 */
namespace Enterprise.Common.Threading
{
  public interface IQueuedJobExecuterFactory
  {
    IJobExecuter CreateQueuedJobExecuter(  IBlockingQueue<Job> taskQueue
                                        ,  JobExecuterCleanupBehaviour cleanupBehaviour
                                        );
  }
}
