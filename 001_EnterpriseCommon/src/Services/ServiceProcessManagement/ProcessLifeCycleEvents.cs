/*
 * Event kinds for a process lifecycle, declared from starting through exited.
 */
namespace Enterprise.Common.Services.ServiceProcessManagement
{
  public enum ProcessLifeCycleEvents
  {
    ProcessStarting,
    ProcessStarted,
    ProcessExiting,
    ProcessExited
  }
}
