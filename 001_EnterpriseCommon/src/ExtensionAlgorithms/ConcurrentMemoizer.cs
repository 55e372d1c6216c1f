using System;
using System.Collections.Concurrent;

namespace Enterprise.Common.ExtensionAlgorithms
{
	/// <summary>
	/// Remembers the value computed for each key; safe for concurrent use (under a race the
	/// creator may run more than once for a key, one result is kept).
	/// </summary>
	public sealed class ConcurrentMemoizer<TKey, TValue>
	{
		private readonly ConcurrentDictionary<TKey, TValue> _values = new ConcurrentDictionary<TKey, TValue>();

		public TValue GetValue(TKey key, Func<TKey, TValue> valueCreator)
		{
			return _values.GetOrAdd(key, valueCreator);
		}
	}

	public static class ConcurrentMemoizerExtensions
	{
		/// <summary>
		/// GetValue with a creator that does not need the key. An extension, so that an anonymous
		/// method without a parameter list binds to the instance GetValue.
		/// </summary>
		public static TValue GetValue<TKey, TValue>(this ConcurrentMemoizer<TKey, TValue> memoizer, TKey key, Func<TValue> valueCreator)
		{
			return memoizer.GetValue(key, _ => valueCreator());
		}
	}
}
