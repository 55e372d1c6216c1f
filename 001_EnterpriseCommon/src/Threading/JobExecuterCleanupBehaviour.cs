/*
 * Dispose-time choice for pending tasks; forgetting them is the default value.
 */
namespace Enterprise.Common.Threading
{
  public enum JobExecuterCleanupBehaviour
  {
    ForgetTasksOnDispose,

    ExecuteAllOnDispose
  }
}
