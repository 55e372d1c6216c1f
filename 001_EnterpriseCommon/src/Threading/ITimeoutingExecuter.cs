/*
 * Runs getResult under a time limit, returning getTimeoutedResult's value once the limit passes.
 */
using System;

namespace Enterprise.Common.Threading
{
  [Concurrent]
  public interface ITimeoutingExecuter
  {
    T TryExecute<T>(  Func<T> getResult
                   ,  TimeSpan getResultTimeout
                   ,  Func<T> getTimeoutedResult
                   );
  }
}
