/*
 * Synchronous cached-value contract, covariant in TItem, with a Reset call.
 */
namespace Enterprise.Common.Utilities
{
  public interface ICachedValueProvider<out TItem>
  {
    TItem GetValue();
    void Reset();
  }
}
