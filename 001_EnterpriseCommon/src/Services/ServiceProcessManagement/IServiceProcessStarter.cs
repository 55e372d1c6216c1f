/*
 * Splits starting into two steps: build a Process, then start it.
 */
using System.Diagnostics;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
  public interface IServiceProcessStarter
  {
    Process InitializeProcess();
    void Start(  Process process
              );
  }
}
