/*
 * Handle for a scheduled job offering plain and blocking cancellation.
 */
namespace Enterprise.Common.Threading
{
  public interface ICancelableDelayedJob
  {
    void Cancel();
    void BlockingCancel();
  }
}
