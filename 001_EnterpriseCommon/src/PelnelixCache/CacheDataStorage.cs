using System.Collections;
using System.Collections.Generic;
using Enterprise.Common.Collections;

namespace Enterprise.Common.PelnelixCache
{
	/// <summary>
	/// The items of the cache by key, with their count and the bytes their keys and values take.
	/// Not synchronized: the cache locks around it.
	/// </summary>
	public sealed class CacheDataStorage : IEnumerable<KeyValuePair<byte[], CachedItem>>
	{
		private readonly Dictionary<byte[], CachedItem> _items = new Dictionary<byte[], CachedItem>(new ByteArrayEqualityComparer());

		public int CurrentObjectsCount => _items.Count;

		public ulong CurrentMemoryUsage { get; private set; }

		public void Set(byte[] key, CachedItem item)
		{
			Remove(key);
			_items.Add(key, item);
			CurrentMemoryUsage += GetSize(key, item);
		}

		public bool TryGetValue(byte[] key, out CachedItem item)
		{
			return _items.TryGetValue(key, out item);
		}

		public void Remove(byte[] key)
		{
			if (_items.TryGetValue(key, out var item))
			{
				_items.Remove(key);
				CurrentMemoryUsage -= GetSize(key, item);
			}
		}

		public IEnumerator<KeyValuePair<byte[], CachedItem>> GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private static ulong GetSize(byte[] key, CachedItem item)
		{
			return (ulong)key.Length + (ulong)(item.Value?.Length ?? 0);
		}
	}
}
