/*
 * Returns a dictionary's value for a key, creating and storing it only when the key is missing.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.ExtensionAlgorithms
{
	public static class DictionaryExtensions
	{
		public static TValue GetOrCreateValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> createValue)
		{
			TValue value;
			// A stored null or default value counts as present and is returned without calling
			// createValue.
			if (!dictionary.TryGetValue(key, out value))
			{
				value = createValue();
				dictionary.Add(key, value);
			}
			return value;
		}
	}
}
