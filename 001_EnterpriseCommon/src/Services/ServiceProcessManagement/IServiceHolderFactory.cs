/*
 * Creates IServiceHolder instances; the callback receives the holder whose service process exited.
 */
using System;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
  
  public interface IServiceHolderFactory
  {
    IServiceHolder CreateServiceHolder(  Action<IServiceHolder> onServiceProcessExited
                                      );
  }
}
