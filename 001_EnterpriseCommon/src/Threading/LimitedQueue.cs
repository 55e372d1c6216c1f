/*
 * Fixed-size FIFO that drops its oldest item when an Enqueue goes past the limit, raising
 * Overflown and then ItemPurged with the dropped item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JetBrains.Annotations;

// ReSharper disable once CheckNamespace
namespace Enterprise.Common.Threading
{
    public sealed class LimitedQueue<T> : IQueue<T>
    {
        private readonly int _maxQueueLength;
        private readonly Queue<T> _list = new Queue<T>();

        public LimitedQueue(int maxQueueLength)
        {
            // Requires a length above zero; the lambda supplies the ArgumentOutOfRangeException
            // for zero or negative values.
            Guard.CheckTrue<ArgumentOutOfRangeException>(maxQueueLength > 0, () => new ArgumentOutOfRangeException(nameof(maxQueueLength), $"{nameof(maxQueueLength)} must be larger than zero"));

            _maxQueueLength = maxQueueLength;
        }

        public int Count => _list.Count;

        public event Action Overflown = Actions.DoNothing;
        public event Action<T> ItemPurged = Actions.DoNothing;

        public void Enqueue(T item)
        {
            _list.Enqueue(item);
            // Example with limit 2: enqueuing a, b and c leaves b and c, and c's Enqueue raises
            // Overflown and ItemPurged(a).
            if(_list.Count <= _maxQueueLength)
                return;

            var purgedValue = _list.Dequeue();
            Overflown();
            ItemPurged(purgedValue);
        }

        public T Dequeue()
        {
            // On an empty queue, Dequeue and Peek throw InvalidOperationException from Queue<T>.
            return _list.Dequeue();
        }

        public T Peek()
        {
            return _list.Peek();
        }

        public void Clear()
        {
            _list.Clear();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
