/*
 * Concurrent-marked, disposable executer that accepts Job objects through Add.
 */
using System;

namespace Enterprise.Common.Threading
{
  [Concurrent]
  public interface IJobExecuter : IDisposable
  {
    void Add(  Job job
            );
  }
}
