/*
 * Contract that yields an IDisposableServiceProvider for a given Process, the type
 * IServiceProcessStarter.InitializeProcess returns.
 */
using System.Diagnostics;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
  public interface IServiceProviderFromProcess
  {
    IDisposableServiceProvider GetProviderFromProcess(  Process process
                                                     );
  }
}
