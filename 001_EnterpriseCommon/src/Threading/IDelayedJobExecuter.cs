using System;

namespace Enterprise.Common.Threading
{
  /// <summary>
  /// Runs actions after a delay on a shared worker thread; a slow action delays every other
  /// scheduled job, so keep actions short.
  /// </summary>
  public interface IDelayedJobExecuter
  {
    /// <summary>
    ///   Schedules job that will execute user-supplied action after specified delay.
    /// </summary>
    /// <param name="delay">Time between now and execution.</param>
    /// <param name="action">
    ///   Action that will be executed. It is safe to perform quick counter calculations in this action.
    ///   This is a bad idea to send events using this action - subscriber will be executed in do-work thread which
    ///   will be hung.
    ///   This is a bad idea to block on I/O, DNS, web service calls, database calls, etc in this action.
    ///   All heavy-louded work should be offloaded in separate working queue, using <see cref="ITimeoutingExecuter" />
    ///   interface.
    /// </param>
    /// <returns>Object that allows to cancel scheduled action.</returns>
    ICancelableDelayedJob AddDelayedJob(  TimeSpan delay
                                       ,  Action action
                                       );
  }
}
