/*
 * Two-value flag telling whether timeouts are rare or expected behaviour.
 */
namespace Enterprise.Common.Services.ServiceProcessManagement
{
  public enum OutprocTimeoutBehaviour
  {
    TimeoutIsRare,
    TimeoutIsExpectedBehaviour
  }
}
