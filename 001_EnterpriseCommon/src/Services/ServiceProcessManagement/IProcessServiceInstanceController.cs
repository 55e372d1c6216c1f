using Enterprise.Common.Patterns.ObjectsPooling;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
  /// <summary>
  /// Lends the providers of an out-of-process service and restarts its process on Reload.
  /// </summary>
  public interface IProcessServiceInstanceController : IObjectsPool<IProvider>
  {
    void Reload(  bool stopProcessRudely
               );
  }
}
