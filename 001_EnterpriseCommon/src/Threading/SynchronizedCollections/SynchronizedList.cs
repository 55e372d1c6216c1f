/*
 * Wraps a List<T> so that every member takes the same lock before touching it, which keeps calls
 * from different threads from interleaving inside the list. Separate calls are not atomic
 * together: reading Count and then the indexer may see different contents. Enumeration walks a
 * copy, so changes made during a foreach neither throw nor show up in it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Threading.SynchronizedCollections
{
	/// <summary>
	/// List whose every operation holds one lock; enumeration walks a snapshot.
	/// </summary>
	public sealed class SynchronizedList<T> : IList<T>
	{
		private readonly List<T> _items = new List<T>();
		private readonly object _syncRoot = new object();

		public int Count { get { lock (_syncRoot) return _items.Count; } }

		public bool IsReadOnly => false;

		public T this[int index]
		{
			get { lock (_syncRoot) return _items[index]; }
			set { lock (_syncRoot) _items[index] = value; }
		}

		public void Add(T item) { lock (_syncRoot) _items.Add(item); }

		public void Clear() { lock (_syncRoot) _items.Clear(); }

		public bool Contains(T item) { lock (_syncRoot) return _items.Contains(item); }

		public void CopyTo(T[] array, int arrayIndex) { lock (_syncRoot) _items.CopyTo(array, arrayIndex); }

		public int IndexOf(T item) { lock (_syncRoot) return _items.IndexOf(item); }

		public void Insert(int index, T item) { lock (_syncRoot) _items.Insert(index, item); }

		public bool Remove(T item) { lock (_syncRoot) return _items.Remove(item); }

		public void RemoveAt(int index) { lock (_syncRoot) _items.RemoveAt(index); }

		public IEnumerator<T> GetEnumerator()
		{
			T[] snapshot;
			// The copy is made under the lock so no writer changes the list mid-copy; the walk
			// afterwards holds no lock and costs one array of Count items.
			lock (_syncRoot) snapshot = _items.ToArray();
			return ((IEnumerable<T>)snapshot).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
