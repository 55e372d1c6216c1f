/*
 * Adds MaxBy, which makes a single pass over a sequence and keeps the element whose key is
 * greatest under the default comparer.
 */
namespace Enterprise.Common.Collections
{
	using System;
	using System.Collections.Generic;

	public static class MaxByExtensions
	{
		/// <summary>
		/// The first element with the greatest key; an empty collection throws.
		/// </summary>
		public static T MaxBy<T, TKey>(this IEnumerable<T> collection, Func<T, TKey> keySelector)
		{
			var comparer = Comparer<TKey>.Default;
			using (var enumerator = collection.GetEnumerator())
			{
				if (!enumerator.MoveNext())
					throw new InvalidOperationException("Sequence contains no elements");
				var result = enumerator.Current;
				var maxKey = keySelector(result);
				while (enumerator.MoveNext())
				{
					var key = keySelector(enumerator.Current);
					// A strictly greater key is required, so the first of several equal keys wins;
					// for keys 3, 5, 5 the second element is returned.
					if (comparer.Compare(key, maxKey) > 0)
					{
						result = enumerator.Current;
						maxKey = key;
					}
				}
				return result;
			}
		}
	}
}
