/*
 * Handle that is released explicitly and can throw while still unreleased.
 */
namespace Enterprise.Common.Threading
{
  public interface ILockSafeHandle
  {
    void Release();
    void ThrowIfNotReleased();
  }
}
