using System;
using System.Collections.Generic;

namespace Enterprise.Common.Threading
{
  [Concurrent]
  public interface IBlockingQueue<T>
  {
    /// <summary>
    /// Raised for items removed without being dequeued.
    /// </summary>
    event Action<T> ItemPurged;

    /// <summary>
    /// The callback runs instead of queuing when the queue is already closed, so the caller can
    /// react to the rejected item.
    /// </summary>
    void Enqueue(  T item
                ,  Action ifQueueClosed
                );

    /// <summary>
    /// Returns false when no item arrives within the timeout.
    /// </summary>
    bool TryDequeue(  out T item
                   ,  TimeSpan awaitTimeout
                   );

    void Terminate();
    void Stop();
    IEnumerable<T> DropQueueContent();
    int Count { get; }
  }
}
