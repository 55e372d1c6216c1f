/*
 * Each member holds the one private lock only for the wrapped dictionary's call. A single call is
 * therefore atomic, but a sequence such as ContainsKey then Add is not; GetOrCreateValue covers
 * that case. Keys, Values and the enumerator copy under the lock and are read after it is
 * released.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Threading.SynchronizedCollections
{
	/// <summary>
	/// Dictionary whose every operation holds one lock; enumeration walks a snapshot.
	/// </summary>
	public sealed class SynchronizedDictionary<TKey, TValue> : IDictionary<TKey, TValue>
	{
		private readonly Dictionary<TKey, TValue> _items = new Dictionary<TKey, TValue>();
		/// <summary>
		/// A private lock object, so outside code cannot lock on it.
		/// </summary>
		private readonly object _syncRoot = new object();

		public TValue this[TKey key]
		{
			get { lock (_syncRoot) return _items[key]; }
			set { lock (_syncRoot) _items[key] = value; }
		}

		/// <summary>
		/// Keys and Values are array copies taken at the time of the call. Arrays are fixed-size,
		/// so calling Add on them throws.
		/// </summary>
		public ICollection<TKey> Keys { get { lock (_syncRoot) return _items.Keys.ToArray(); } }

		public ICollection<TValue> Values { get { lock (_syncRoot) return _items.Values.ToArray(); } }

		public int Count { get { lock (_syncRoot) return _items.Count; } }

		public bool IsReadOnly => false;

		/// <summary>
		/// Add throws ArgumentException on a duplicate key, as Dictionary does, while the indexer
		/// setter overwrites the value.
		/// </summary>
		public void Add(TKey key, TValue value) { lock (_syncRoot) _items.Add(key, value); }

		public void Add(KeyValuePair<TKey, TValue> item) { lock (_syncRoot) ((ICollection<KeyValuePair<TKey, TValue>>)_items).Add(item); }

		public void Clear() { lock (_syncRoot) _items.Clear(); }

		public bool Contains(KeyValuePair<TKey, TValue> item) { lock (_syncRoot) return ((ICollection<KeyValuePair<TKey, TValue>>)_items).Contains(item); }

		public bool ContainsKey(TKey key) { lock (_syncRoot) return _items.ContainsKey(key); }

		public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex) { lock (_syncRoot) ((ICollection<KeyValuePair<TKey, TValue>>)_items).CopyTo(array, arrayIndex); }

		public bool Remove(TKey key) { lock (_syncRoot) return _items.Remove(key); }

		public bool Remove(KeyValuePair<TKey, TValue> item) { lock (_syncRoot) return ((ICollection<KeyValuePair<TKey, TValue>>)_items).Remove(item); }

		public bool TryGetValue(TKey key, out TValue value) { lock (_syncRoot) return _items.TryGetValue(key, out value); }

		/// <summary>
		/// Reads or creates the key's value under the lock, so concurrent callers get one value.
		/// </summary>
		public TValue GetOrCreateValue(TKey key, System.Func<TValue> createValue)
		{
			lock (_syncRoot)
			{
				TValue value;
				if (!_items.TryGetValue(key, out value))
				{
					// createValue runs inside the lock, so a slow one holds up every other caller.
					// If it throws, nothing is added and the exception passes out to the caller.
					value = createValue();
					_items.Add(key, value);
				}
				return value;
			}
		}

		public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
		{
			KeyValuePair<TKey, TValue>[] snapshot;
			// The copy is taken under the lock and walked after it is released, so changes made
			// during enumeration do not throw but are not seen.
			lock (_syncRoot) snapshot = _items.ToArray();
			return ((IEnumerable<KeyValuePair<TKey, TValue>>)snapshot).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
