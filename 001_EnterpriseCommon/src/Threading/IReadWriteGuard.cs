/*
 * Adds read-access execution to IGuard; the Try form runs a fallback if acquiring the guard fails.
 */
using System;

namespace Enterprise.Common.Threading
{
  public interface IReadWriteGuard : IGuard
  {
    T ExecuteWithReadAccess<T>(  Func<T> executeGuarded
                 );
    T TryExecuteWithReadAccess<T>(  Func<T> executeGuarded
                    ,  Func<T> onGuardAcquireFailed
                    );
  }
}
