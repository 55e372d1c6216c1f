/*
 * Exposes the framework queue through IQueue; it never drops items, so ItemPurged is never raised
 * here.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.Threading
{
	public sealed class Queue<T> : System.Collections.Generic.Queue<T>, IQueue<T>
	{
		#region IQueue<T> Members

		void IQueue<T>.Enqueue(T item)
		{
			Enqueue(item);
		}

		T IQueue<T>.Dequeue()
		{
			return Dequeue();
		}

		T IQueue<T>.Peek()
		{
			return Peek();
		}

		public event Action<T> ItemPurged;

		#endregion
	}
}
