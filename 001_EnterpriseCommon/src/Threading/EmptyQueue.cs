/*
 * Queue that discards every item. Enqueue ignores both the item and ifQueueClosed, Count stays 0,
 * ItemPurged is never raised and DropQueueContent yields nothing. Both TryDequeue overloads throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;

namespace Enterprise.Common.Threading
{
    [PublicAPI]
    [Concurrent]
    public sealed class EmptyQueue<T> : IBlockingQueue<T>
    {
        public int Count => 0;

        public event Action<T> ItemPurged = Actions.DoNothing;

        public void Enqueue(T item, Action ifQueueClosed)
        { }

        public bool TryDequeue(out T item)
        {
            throw new NotSupportedException();
        }

        public bool TryDequeue(out T item, TimeSpan awaitTimeout)
        {
            throw new NotSupportedException();
        }

        public void Terminate()
        { }

        public void Stop()
        { }

        public IEnumerable<T> DropQueueContent()
        {
            return Enumerable.Empty<T>();
        }
    }
}
