/*
 * Adds an Action form of ExecuteGuarded and a handle-based AcquireLock whose Release exits the
 * lock at most once.
 */
using System;

namespace Enterprise.Common.Threading
{
    public static class GuardExtensions
    {
        public static void ExecuteGuarded(this IGuard resource, Action action)
        {
            resource.ExecuteGuarded(() =>
            {
                action();
                // Dummy result that lets the Action use the Func-based ExecuteGuarded.
                return 0;
            });
        }

        public static ILockSafeHandle AcquireLock(this IGuard resource)
        {
            resource.EnterLock();
            return new LockSafeHandle(resource);
        }

        private sealed class LockSafeHandle : ILockSafeHandle
        {
            private readonly IGuard _guard;
            private bool _released;

            public LockSafeHandle(IGuard guard)
            {
                _guard = guard;
            }

            public void Release()
            {
                // Calls after the first Release do nothing. _released is set only after ExitLock
                // returns, so a throwing ExitLock leaves the handle unreleased.
                if (_released)
                    return;
                _guard.ExitLock();
                _released = true;
            }

            /// <summary>
            /// Lets the owner check that Release was called; otherwise it throws
            /// InvalidOperationException.
            /// </summary>
            public void ThrowIfNotReleased()
            {
                if (!_released)
                    throw new InvalidOperationException("The lock handle must be released.");
            }
        }
    }
}
