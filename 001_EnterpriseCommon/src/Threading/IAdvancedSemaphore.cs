/*
 * Acquire asks for a size under a timeout and returns an IDisposable; shutdown waits for every
 * resource to return.
 */
using System;

namespace Enterprise.Common.Threading
{
  [Concurrent]
  public interface IAdvancedSemaphore
  {
    long MaxSize { get; }
    IDisposable Acquire(  long size
                       ,  TimeSpan timeout
                       );
    void WaitForAllResourcesToComeBackAndShutdown();
  }
}
