/*
 * Disposable context that takes actions to run through Send or Post.
 */
using System;

namespace Enterprise.Common.Threading
{
  public interface ISynchronizationContext : IDisposable
  {
    void Send(  Action action
           );

    void Post(  Action action
           );
  }
}
