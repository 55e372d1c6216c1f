/*
 * Adapts Action-based work and timeout handling to the Func-based ITimeoutingExecuter.TryExecute;
 * the false results are placeholders and are discarded.
 */
using System;

namespace Enterprise.Common.Threading
{
    [Concurrent]
    public static class TimeoutingExecuterExtensions
    {
        public static void TryExecute(this ITimeoutingExecuter timeoutingExecuter, Action actionToExecute, TimeSpan actionExecutionTimeOut, Action onTimeout)
        {
            timeoutingExecuter.TryExecute(() =>
                {
                    actionToExecute();
                    return false;
                },
                actionExecutionTimeOut,
                () =>
                {
                    onTimeout();
                    return false;
                });
        }
    }
}
