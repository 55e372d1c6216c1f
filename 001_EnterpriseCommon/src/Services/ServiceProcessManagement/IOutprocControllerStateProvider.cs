namespace Enterprise.Common.Services.ServiceProcessManagement
{
  /// <summary>
  /// Tells whether the controller of an out-of-process service has been shut down.
  /// </summary>
  public interface IOutprocControllerStateProvider
  {
    bool IsShutdown { get; }
  }
}
