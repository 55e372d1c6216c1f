/*
 * Turns the queue's try-style results into exceptions: InvalidOperationException when enqueuing to
 * a stopped queue or dequeuing from one that is stopped and empty; the TimeoutException of a timed
 * wait passes through.
 */
using System;

namespace Enterprise.Common.Threading
{
	public static class BlockingQueueExtensions
	{
		public static void Enqueue<T>(this IBlockingQueue<T> queue, T item)
		{
			queue.Enqueue(item, () => { throw new InvalidOperationException("The queue is stopped."); });
		}

		public static T Dequeue<T>(this IBlockingQueue<T> queue, TimeSpan awaitTimeout)
		{
			T item;
			if (queue.TryDequeue(out item, awaitTimeout))
				return item;

			throw new InvalidOperationException("The queue is empty");
		}

		public static T Dequeue<T>(this IBlockingQueue<T> queue)
		{
			return Dequeue(queue, TimeSpanExtensions.InfinityDelay);
		}
	}
}
