/*
 * IReadWriteGuard that takes no lock. Both read methods call the function directly, so
 * onGuardAcquireFailed is never used, and EnterLock and ExitLock do nothing.
 */
using System;

namespace Enterprise.Common.Threading
{
    public sealed class NotSynchronizingGuard : GuardBase, IReadWriteGuard
    {
        public T ExecuteWithReadAccess<T>(Func<T> executeGuarded)
        {
            return executeGuarded();
        }

        public T TryExecuteWithReadAccess<T>(Func<T> executeGuarded, Func<T> onGuardAcquireFailed)
        {
            return ExecuteWithReadAccess(executeGuarded);
        }

        public override void EnterLock()
        { }

        public override void ExitLock()
        { }
    }
}
