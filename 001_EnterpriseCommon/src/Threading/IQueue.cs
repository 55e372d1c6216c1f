/*
 * Enumerable queue with enqueue, dequeue, peek and count, plus an ItemPurged event carrying the
 * purged item.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.Threading
{
  public interface IQueue<T>
    : IEnumerable<T>
  {
    event Action<T> ItemPurged;
    void Enqueue(  T item
                );

    T Dequeue();
    T Peek();
    int Count { get; }
  }
}
