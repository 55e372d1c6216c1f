/*
 * Disposable string-keyed cache; GetOrAdd calls itemCreator to build an item when the key is
 * absent.
 */
using System;

namespace Enterprise.Common.Utilities
{
  public interface ITypedMemoryCache<TItem> : IDisposable
  {
    TItem GetOrAdd(  string key, Func<TItem> itemCreator );
    void Remove(  string key );
    bool Contains(  string key );
  }
}
