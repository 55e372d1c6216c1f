/*
 * Maps the guard onto a ReaderWriterLockSlim. ExecuteGuarded takes the write lock through
 * EnterLock/ExitLock, while the read methods share the read lock.
 */
using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
    [Concurrent]
    public sealed class ReadWriteGuard : GuardBase, IReadWriteGuard
    {
        public T ExecuteWithReadAccess<T>(Func<T> executeGuarded)
        {
            _readerWriterLockSlim.EnterReadLock();

            try
            {
                return executeGuarded();
            }
            finally
            {
                _readerWriterLockSlim.ExitReadLock();
            }
        }
        
        public T TryExecuteWithReadAccess<T>(Func<T> executeGuarded, Func<T> onGuardAcquireFailed)
        {
            T result;
            // A zero timeout means no waiting: if the read lock is not free at once, for example
            // because a writer holds it, onGuardAcquireFailed runs instead.
            if (_readerWriterLockSlim.TryEnterReadLock(0))
            {
                try
                {
                    result = executeGuarded();
                }
                finally
                {
                    _readerWriterLockSlim.ExitReadLock();
                }
            }
            else
            {
                return onGuardAcquireFailed();
            }

            return result;
        }

        public override void EnterLock()
        {
            _readerWriterLockSlim.EnterWriteLock();
        }

        public override void ExitLock()
        {
            _readerWriterLockSlim.ExitWriteLock();
        }

        /// <summary>
        /// Recursion is allowed, so a thread that holds the lock can enter it again, for example by
        /// calling ExecuteGuarded inside ExecuteGuarded.
        /// </summary>
        private readonly ReaderWriterLockSlim _readerWriterLockSlim = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
    }
}
