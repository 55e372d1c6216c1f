using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.ExtensionAlgorithms
{
	public static class EnumerableAlgorithms
	{
		/// <summary>
		/// Zip that refuses sequences of different lengths.
		/// </summary>
		public static IEnumerable<TResult> CheckedZip<TFirst, TSecond, TResult>(this IEnumerable<TFirst> first, IEnumerable<TSecond> second, Func<TFirst, TSecond, TResult> resultSelector)
		{
			using (var firstEnumerator = first.GetEnumerator())
			using (var secondEnumerator = second.GetEnumerator())
			{
				while (true)
				{
					var hasFirst = firstEnumerator.MoveNext();
					var hasSecond = secondEnumerator.MoveNext();
					Guard.CheckTrue(hasFirst == hasSecond, "Sequences have different lengths.");
					if (!hasFirst)
						yield break;
					yield return resultSelector(firstEnumerator.Current, secondEnumerator.Current);
				}
			}
		}

		/// <summary>
		/// Casts each element to a type it is known to have (e.g. an interface it implements).
		/// </summary>
		public static IEnumerable<TResult> StaticCast<TResult>(this IEnumerable source)
		{
			return source.Cast<TResult>();
		}

		/// <summary>
		/// Converts each element of an untyped collection, e.g. a WMI result set.
		/// </summary>
		public static IEnumerable<TResult> ConvertAll<TResult>(this IEnumerable source, Func<object, TResult> converter)
		{
			return source.Cast<object>().Select(converter);
		}
	}

	public static class EqualityComparerExtensions
	{
		/// <summary>
		/// An equality comparer over the given function. All hash codes are equal, so it suits
		/// Distinct/Except on small sets but makes dictionaries and hash sets linear.
		/// </summary>
		public static IEqualityComparer<T> ToDictionaryHostileEqualityComparer<T>(this Func<T, T, bool> equals)
		{
			return new FunctionEqualityComparer<T>(equals);
		}

		private sealed class FunctionEqualityComparer<T> : IEqualityComparer<T>
		{
			private readonly Func<T, T, bool> _equals;

			public FunctionEqualityComparer(Func<T, T, bool> equals)
			{
				_equals = equals;
			}

			public bool Equals(T x, T y) => _equals(x, y);

			public int GetHashCode(T obj) => 0;
		}
	}

	public static class ComparersExtentions
	{
		/// <summary>
		/// Orders values as listed in priorityOrder; values not listed come after them.
		/// </summary>
		public static IComparer<T> ToEnumPriorityComparer<T>(T[] priorityOrder)
		{
			return Comparer<T>.Create((x, y) => GetPriority(priorityOrder, x).CompareTo(GetPriority(priorityOrder, y)));
		}

		private static int GetPriority<T>(T[] priorityOrder, T value)
		{
			var index = Array.IndexOf(priorityOrder, value);
			return index < 0 ? priorityOrder.Length : index;
		}
	}
}
