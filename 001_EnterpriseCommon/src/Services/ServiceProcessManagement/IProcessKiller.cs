/*
 * Ends a given operating-system process.
 */
using System.Diagnostics;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
  public interface IProcessKiller
  {
    void KillProcess(  Process process
                    );
  }
}
