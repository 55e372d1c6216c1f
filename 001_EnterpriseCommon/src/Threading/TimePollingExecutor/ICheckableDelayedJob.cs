/*
 * Delayed job exposing a single call that checks its execution time.
 */
namespace Enterprise.Common.Threading.TimePollingExecutor
{
  public interface ICheckableDelayedJob
  {
    void CheckJobExecutionTime();
  }
}
