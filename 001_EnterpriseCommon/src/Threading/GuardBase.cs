/*
 * Wraps any lock exposed as EnterLock/ExitLock in try/finally, so ExitLock runs even when the
 * guarded function throws.
 */
using System;

namespace Enterprise.Common.Threading
{
    public abstract class GuardBase : IGuard
    {
        public T ExecuteGuarded<T>(Func<T> function)
        {
            EnterLock();
            try
            {
                return function();
            }
            finally
            {
                ExitLock();
            }
        }

        public abstract void EnterLock();
        public abstract void ExitLock();
    }
}
