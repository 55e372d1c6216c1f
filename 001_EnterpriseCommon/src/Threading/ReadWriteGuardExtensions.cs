/*
 * Lets Action delegates run under a read-write guard by wrapping them as value-returning functions
 * whose results are discarded. The try form passes a fallback that returns false, so the caller is
 * not told whether the action ran.
 */
using System;

namespace Enterprise.Common.Threading
{
    public static class ReadWriteGuardExtensions
    {
        public static void TryExecuteWithReadAccess(this ReadWriteGuard readWriteGuard, Action executeGuarded)
        {
            readWriteGuard.TryExecuteWithReadAccess(
                () =>
                {
                    executeGuarded();
                    return true;
                },
                () => false);
        }

        public static void ExecuteWithReadAccess(this IReadWriteGuard readWriteGuard, Action executeGuarded)
        {
            readWriteGuard.ExecuteWithReadAccess<int>(() =>
            {
                executeGuarded();
                return 0;
            });
        }
    }
}
