/*
 * Asynchronous cached-value contract: GetValueAsync returns a Task, and Reset drops the cached
 * value.
 */
using System.Threading.Tasks;

namespace Enterprise.Common.Utilities
{
  public interface IAsyncCachedValueProvider<TItem>
  {
    Task<TItem> GetValueAsync();
    void Reset();
  }
}
