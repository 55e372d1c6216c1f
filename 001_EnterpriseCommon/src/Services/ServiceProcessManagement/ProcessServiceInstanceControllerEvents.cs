/*
 * Two event kinds: a service instance was destroyed or is ready.
 */
namespace Enterprise.Common.Services.ServiceProcessManagement
{
  public enum ProcessServiceInstanceControllerEvents
  {
    ServiceWasDestroyed,
    ServiceIsReadyToWork
  }
}
