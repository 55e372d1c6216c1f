/*
 * Makes an IQueue thread-safe with a monitor on the queue object: Enqueue pulses one waiter,
 * TryDequeue waits while the queue is empty, and Stop wakes all waiters so they can return false.
 * Items already queued can still be dequeued after Stop.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	public sealed class BlockingQueue<T> : IBlockingQueue<T>
	{
		public int Count => _queue.Count;

		/// <summary>
		/// Starts with an empty handler so raising it never meets null; purges from the inner queue
		/// are forwarded here.
		/// </summary>
		public event Action<T> ItemPurged = Actions.DoNothing;

		public BlockingQueue() : this(new Queue<T>())
		{
		}

		public BlockingQueue(IQueue<T> queue)
		{
			_queue = queue;
			_queue.ItemPurged += item => ItemPurged(item);
		}

		public static IBlockingQueue<T> CreateMaximumOneElementQueue()
		{
			return new BlockingQueue<T>(new LimitedQueue<T>(1));
		}

		public void Enqueue(T item, Action ifQueueClosed)
		{
			lock (_queue)
			{
				if (_stopped)
				{
					ifQueueClosed();
					return;
				}

				_queue.Enqueue(item);
				Monitor.Pulse(_queue);
			}
		}

		public Boolean TryDequeue(out T item)
		{
			return TryDequeue(out item, TimeSpanExtensions.InfinityDelay);
		}

		public void Terminate()
		{
			IEnumerable<T> contentDuringTerminate;
			lock (_queue)
			{
				contentDuringTerminate = DropQueueContent();
				Stop();
			}
			// Items are disposed after the lock is released, so the lock is not held while they
			// are disposed.
			contentDuringTerminate.ForEach(item => item.DisposeIfDisposable());
		}

		public void Stop()
		{
			lock (_queue)
			{
				_stopped = true;
				Monitor.PulseAll(_queue);
			}
		}

		public Boolean TryDequeue(out T item, TimeSpan awaitTimeout)
		{
			lock (_queue)
			{
				while (_queue.Count == 0)
				{
					if (_stopped)
					{
						item = default(T);
						return false;
					}

					// A timed-out wait throws TimeoutException; false is returned only when the
					// queue is stopped and empty.
					if (!Monitor.Wait(_queue, awaitTimeout))
						throw new TimeoutException();
				}

				item = _queue.Dequeue();
				return true;
			}
		}

		public IEnumerable<T> DropQueueContent()
		{
			List<T> result = new List<T>();
			lock (_queue)
			{
				while (_queue.Count > 0)
				{
					result.Add(_queue.Dequeue());
				}
			}
			return result;
		}

		private Boolean _stopped;
		private readonly IQueue<T> _queue;
	}
}
