/*
 * One controller type that combines pooling, reload, shutdown state, memory usage info and
 * disposal.
 */
using System;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
  public interface IServiceOutprocControllerWithState : IProcessServiceInstanceController, IOutprocControllerStateProvider,
    IServiceOutprocControllerWithMemoryUsageInfo, IDisposable
  {
  }
}
