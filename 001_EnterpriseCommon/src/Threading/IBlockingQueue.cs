/*
 * Contract for a queue shared by producers and consumers: Enqueue adds an item or reports a closed
 * queue through a callback, TryDequeue waits for an item, Stop ends waiting and further adds, and
 * Terminate also discards and disposes what is still queued.
 */
using System;

namespace Enterprise.Common.Threading
{
	/// <summary>
	/// Thread-safe queue with possible `Dequeue` suspension.
	/// </summary>
	/// <typeparam name="T">Type of item in the queue.</typeparam>
	public partial interface IBlockingQueue<T>
	{
		/// <summary>
		/// May change right after it is read when other threads use the queue.
		/// </summary>
		Int32 Count { get; }
		/// <summary>
		/// Gets a queue item and extracts it from the queue or wait until queue is not empty in case the queue is empty.
		/// </summary>
		/// <param name="item">Item in queue.</param>
		/// <returns></returns>
		Boolean TryDequeue(out T item);
		/// <summary>
		/// Gets a queue item and extracts it from the queue or wait until queue is not empty in case the queue is empty.
		/// </summary>
		/// <param name="awaitTimeout">Maximum amount of time to await the result</param>
		/// <param name="item">Item in queue.</param>
		/// <returns></returns>
		Boolean TryDequeue(out T item, TimeSpan awaitTimeout);
		/// <summary>
		/// Adds an item to the queue. If an item has been awaiting for dequeue
		/// it continues its execution. Otherwise when a thread awaits on dequee method
		/// it can get the item incoming at time.
		/// </summary>
		/// <param name="item">Item to enqueue.</param>
		/// <param name="ifQueueClosed">Executed when the queue is closed.</param>
		void Enqueue(T item, Action ifQueueClosed);

		/// <summary>
		/// Raised for an item the underlying queue drops; JobExecuteQueue uses it to report that
		/// job as cancelled.
		/// </summary>
		event Action<T> ItemPurged;

		/// <summary>
		/// Disables further enqueueing and releases threads waiting on an empty queue.
		/// </summary>
		void Stop();

		/// <summary>
		/// Stops or cancels any asynchronous actions, disables future operations on IBlockingQueue and disposes items in queque if they are <see cref="IDisposable"/>.
		/// </summary>
		void Terminate();
	}
}
