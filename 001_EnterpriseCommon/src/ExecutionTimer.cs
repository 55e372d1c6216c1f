/*
 * ElapsedTime only ever grows. Each MeasuredExecute call adds its own duration, including calls
 * that throw, because the stopwatch is stopped in the finally block; nothing resets it.
 */
using System;
using System.Diagnostics;

namespace Enterprise.Common
{
  /// <summary>
  /// Allows measuring execution time of all calls of <see cref="MeasuredExecute{T}"/> method
  /// </summary>
  public sealed class ExecutionTimer
  {
    public TimeSpan ElapsedTime { get; private set; }

    public T MeasuredExecute<T>(Func<T> invocation)
    {
      var stopwatch = new Stopwatch();
      stopwatch.Start();
      try
      {
        return invocation();
      }
      finally
      {
        stopwatch.Stop();
        ElapsedTime += stopwatch.Elapsed;
      }
    }
  }
}
