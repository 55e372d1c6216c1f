/*
 * Contract that starts a process, lends IProvider objects from a pool, shuts down (optionally
 * rudely), writes a commented dump and reports memory in megabytes.
 */
using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
  public interface IServiceHolder
  {
    ObjectsPool<IProvider> ProviderPool { get; }
    void StartProcess();
    void ShutdownAndWaitOperations(  bool stopProcessRudely
                                 );
    void CreateDump(  string comment
                  );
    int GetConsumedMemorySizeInMegabytes();
  }
}
