using System;

namespace Enterprise.Common.Threading
{
  /// <summary>
  /// Used for executing a function with guarded access to a shared resource.
  /// </summary>
  public interface IGuard
  {
    /// <summary>
    /// Executes a function with guard lock (e.g. makes it able to access shared resource).
    /// </summary>
    /// <typeparam name="T">Function result's type.</typeparam>
    /// <param name="function">Function to be executed.</param>
    /// <returns>Function's execution result.</returns>
    T ExecuteGuarded<T>(  Func<T> function
                       );

    /// <summary>
    /// Locks current guard.
    /// NOTE: this operation is NOT exception safe, so you should use it IFF no exceptions are expected inside the guarded code.
    /// </summary>
    void EnterLock();

    /// <summary>
    /// Unlocks current guard.
    /// NOTE: this operation is NOT exception safe, so you should use it IFF no exceptions are expected inside the guarded code.
    /// </summary>
    void ExitLock();
  }
}
