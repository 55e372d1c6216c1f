/*
 * Single-call contract for waiting until all jobs complete.
 */
namespace Enterprise.Common.Threading
{
  public interface IJobsWaiter
  {
    void WaitForAllJobsToComplete();
  }
}
