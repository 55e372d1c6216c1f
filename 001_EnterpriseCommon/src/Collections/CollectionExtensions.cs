/*
 * Extension helpers over sequences and collections: lookup of an optional single or first match,
 * indexed and async iteration, bulk add, remove and replace, string joining with optional
 * truncation, read-only views, change tracking for an ObservableCollection, chunking and
 * windowing, set-style comparisons, and extracting nodes from a LinkedList. Several helpers build
 * on the indexed ForEach and on the private JoinToStringCore and SymmetricDifference. Most run
 * eagerly; GetChunks, SlideThroughCollection and the Concat branch of ConcatIf are lazy and read
 * the source only when their result is enumerated.
 */
namespace Enterprise.Common.Collections
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;

	public static class CollectionExtensions
	{
		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static void DoWithSingleElement<T>(this IEnumerable<T> collection, Func<T, bool> matchElement, Action<T> actOnElement)
			where T : class
		{
			// SingleOrDefault throws InvalidOperationException when more than one element matches;
			// with no match, the action is skipped.
			var elementToProcess = collection.SingleOrDefault(matchElement);
			if (elementToProcess != null)
			{
				actOnElement(elementToProcess);
			}
		}

		public static TResult SelectOptionalSingleElement<T, TResult>(
			this IEnumerable<T> collection,
			Func<T, bool> matchElement,
			Func<T, TResult> getResult,
			Func<TResult> getDefaultResult)
			where T : class
		{
			// A missing match and a matching null element both end up in getDefaultResult, because
			// T is a reference type and both come back as null.
			var elementWithResult = collection.SingleOrDefault(matchElement);
			if (elementWithResult == null)
			{
				return getDefaultResult();
			}

			var result = getResult(elementWithResult);
			return result;
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static TItem SelectOptionalSingleElement<TItem>(
			this IEnumerable<TItem> collection,
			Func<TItem, bool> matchElement,
			Func<TItem> getDefaultResult)
			where TItem : class
		{
			// The identity selector makes the result the matched item itself, or the default when
			// nothing matches.
			return collection.SelectOptionalSingleElement(matchElement, item => item, getDefaultResult);
		}

		public static void DoOnOptionalSingleElement<T>(this IEnumerable<T> collection, Func<T, bool> matchElement, Action<T> doOnNotNull, Action doOnNull)
			where T : class
		{
			// Exactly one of the two actions runs, unless more than one element matches, in which
			// case SingleOrDefault throws before either action runs.
			var elementWithResult = collection.SingleOrDefault(matchElement);
			if (elementWithResult != null)
			{
				doOnNotNull(elementWithResult);
			}
			else
			{
				doOnNull();
			}
		}

		public static TResult SelectDefaultableFirstElement<T, TResult>(this IEnumerable<T> collection, Func<T, bool> matchElement, Func<T, TResult> getResult, Func<TResult> getDefaultResult)
			where T : class
		{
			// Unlike the Single-based helpers, several matches are allowed here and the first one
			// in enumeration order is used.
			var elementWithResult = collection.FirstOrDefault(matchElement);
			if (elementWithResult == null)
			{
				return getDefaultResult();
			}

			var result = getResult(elementWithResult);
			return result;
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
		{
			// Delegates to the indexed overload and discards the index.
			source.ForEach((item, _) => action(item));
		}

		public static void ForEach<T>(this IEnumerable<T> source, Action<T, int> action)
		{
			// The index counts items from 0 in enumeration order, so the third item receives 2.
			var index = 0;
			foreach (var item in source)
			{
				action(item, index);
				index++;
			}
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static Task ForEachAsync<T>(this IEnumerable<T> source, Func<T, Task> action)
		{
			return source.ForEachAsync(action, CancellationToken.None);
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static async Task ForEachAsync<T>(this IEnumerable<T> source, Func<T, Task> action, CancellationToken cancellationToken)
		{
			foreach (var item in source)
			{
				// Cancellation is checked before each item, and each action is awaited before the
				// next starts, so at most one action is in flight.
				cancellationToken.ThrowIfCancellationRequested();
				await action(item);
			}
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static void AddRange<T>(this ICollection<T> source, IEnumerable<T> items)
		{
			// A List<T> gets its bulk AddRange; any other collection receives one Add call per
			// item.
			var list = source as List<T>;
			if (list != null)
			{
				list.AddRange(items);
				return;
			}

			items.ForEach(source.Add);
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static void AddConditional<TItem>(this ICollection<TItem> collection, TItem item, bool condition)
		{
			if (condition)
			{
				collection.Add(item);
			}
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static IEnumerable<T> ConcatIf<T>(this IEnumerable<T> first, bool doConcat, IEnumerable<T> second)
		{
			// When doConcat is false, second is never enumerated; otherwise the concatenation is
			// lazy.
			return doConcat is false ? first : first.Concat(second);
		}

		public static IEnumerable<T> ConcatIf<T>(this IEnumerable<T> first, bool doConcat, params T[] second)
		{
			return ConcatIf(first, doConcat, (IEnumerable<T>)second);
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static void RemoveRange<T>(this ICollection<T> source, IEnumerable<T> items)
		{
			// Calls Remove once per item, so for a List<T> one occurrence is removed for each
			// listed item, and items that are absent are ignored.
			items.ForEach(item => source.Remove(item));
		}

		public static void ReplaceContentWithRange<T>(this ICollection<T> source, IEnumerable<T> items)
		{
			// The collection is cleared first and then refilled through AddRange.
			source.Clear();
			source.AddRange(items);
		}

		public static void ReplaceContentWithRange<T>(this ICollection<T> source, params T[] items)
		{
			source.ReplaceContentWithRange(items.AsEnumerable());
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static string JoinToString<T>(
			this IEnumerable<T> source,
			object separator = null,
			int? maximumOutputStringSize = null)
		{
			// Null items and items whose ToString returns null both become empty strings.
			return source.Select(item => item?.ToString() ?? string.Empty).JoinToStringCore(separator, maximumOutputStringSize);
		}

		public static string JoinToString<T>(this IEnumerable<T> source, object separator, Func<T, string> selector)
		{
			return source.Select(selector).JoinToStringCore(separator);
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static ReadOnlyCollection<T> ToReadOnlyCollection<T>(this IEnumerable<T> source)
		{
			// An existing ReadOnlyCollection is returned as is. An IList is wrapped without
			// copying, so later changes to the list show through the view. Any other sequence is
			// copied into a new list first.
			if (source is ReadOnlyCollection<T> readOnlyCollection)
			{
				return readOnlyCollection;
			}

			if (source is not IList<T> list)
			{
				return new ReadOnlyCollection<T>(source.ToList());
			}

			return new ReadOnlyCollection<T>(list);
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static void SubscribeToCollectionChanged<T>(
			this ObservableCollection<T> source,
			Action<T> addAction,
			Action<T> removeAction,
			Action finallyAction)
		{
			// allItems records only items that arrive through events after subscribing, so a Reset
			// calls removeAction just for those, not for items that were present beforehand.
			var allItems = new List<T>();
			source.CollectionChanged += (_, eventArgs) =>
				{
					if (eventArgs.Action == NotifyCollectionChangedAction.Reset)
					{
						allItems.ForEach(removeAction);
						allItems.Clear();
					}
					else
					{
						// A Replace or Move event supplies both OldItems and NewItems, so
						// removeAction runs for the old items before addAction runs for the new
						// ones; finallyAction then runs once per event.
						if (eventArgs.OldItems != null)
						{
							var removedItems = eventArgs.OldItems.Cast<T>().ToArray();
							removedItems.ForEach(removeAction);
							allItems.RemoveRange(removedItems);
						}

						if (eventArgs.NewItems != null)
						{
							var addedItems = eventArgs.NewItems.Cast<T>().ToArray();
							addedItems.ForEach(addAction);
							allItems.AddRange(addedItems);
						}
					}

					finallyAction();
				};
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static ulong Sum(this IEnumerable<ulong> source)
		{
			// Summed as ulong in a checked context, so totals above ulong.MaxValue throw.
			return source.Aggregate(0UL, (total, item) => checked(total + item));
		}

		/// <summary>
		/// Returns the same array instance; no copy is made.
		/// </summary>
		public static IEnumerable<T> Yield<T>(this T[] values)
		{
			return values;
		}

		/// <summary>
		/// Wraps one value in a one-element array.
		/// </summary>
		public static IEnumerable<T> Yield<T>(this T value)
		{
			return new[] { value };
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static IEnumerable<IEnumerable<TItem>> GetChunks<TItem>(this IEnumerable<TItem> content, int itemsInChunk)
		{
			// Five items with itemsInChunk 2 yield [a, b], [c, d], then [e]. Each chunk is its own
			// array copy. An itemsInChunk of 0 throws DivideByZeroException at the first item.
			var output = new List<TItem>();
			long itemIndex = 0;
			foreach (var item in content)
			{
				output.Add(item);

				if (++itemIndex % itemsInChunk == 0)
				{
					yield return output.ToArray();
					output.Clear();
				}
			}

			if (output.Any())
			{
				// return last (not full) chunk
				yield return output.ToArray();
			}
		}

		public static bool IsIncludedIn<T>(this IEnumerable<T> left, IEnumerable<T> right)
		{
			// Uses set semantics, so duplicates do not matter, and an empty left side counts as
			// included in anything.
			return left.Except(right).Any() is false;
		}

		public static bool IsDifferentFrom<T>(this IEnumerable<T> left, IEnumerable<T> right)
		{
			// Compares as sets: {1, 1, 2} and {2, 1} are not different, because order and
			// duplicates are ignored.
			return left.SymmetricDifference(right).Any();
		}

		public static bool IsEqualTo<T>(this IEnumerable<T> left, IEnumerable<T> right)
		{
			return left.IsDifferentFrom(right) is false;
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static void Split<T>(
			this IEnumerable<T> source,
			Predicate<T> predicate,
			Action<IEnumerable<T>> processMatchedCollection,
			Action<IEnumerable<T>> processNotMatchedCollection)
		{
			var matchedCollection = new List<T>();
			var notMatchedCollection = new List<T>();
			source.ForEach(item =>
				{
					if (predicate(item))
					{
						matchedCollection.Add(item);
					}
					else
					{
						notMatchedCollection.Add(item);
					}
				});
			processMatchedCollection(matchedCollection);
			processNotMatchedCollection(notMatchedCollection);
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static IEnumerable<T[]> SlideThroughCollection<T>(
			this IEnumerable<T> collection, Func<bool> shouldStopSliding, int slideWindowSize)
		{
			// The input is materialized once, so every window skips into the same array.
			var enumerable = collection as T[] ?? collection.ToArray();

			var slidesCount = 0;

			do
			{
				// With five items and a window of 2, the windows are [0,1], [2,3], then [4], and
				// the next empty window ends the sequence. shouldStopSliding is asked only after a
				// window has been consumed. A window size of 0 yields nothing.
				var outputChunk = enumerable.Skip(slidesCount * slideWindowSize).Take(slideWindowSize).ToArray();
				slidesCount++;

				if (outputChunk.Any() is false)
				{
					yield break;
				}

				yield return outputChunk;
			}
			while (shouldStopSliding() is false);
		}

		public static IEnumerable<T> GetEmptyIfNull<T>(this IEnumerable<T> collection)
		{
			return collection ?? Enumerable.Empty<T>();
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static bool IsNullOrEmpty<T>(this IEnumerable<T> collection)
		{
			// A null collection counts as empty; otherwise at most one element is read.
			return collection is null || collection.Any() is false;
		}

		public static bool IsEmpty<T>(this ICollection<T> collection)
		{
			// Unlike IsNullOrEmpty, this reads Count and does not accept null.
			return collection.Count == 0;
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static IEnumerable<T> DistinctBy<T, TKey>(this IEnumerable<T> collection, Func<T, TKey> keySelector)
		{
			// Keeps the first item for each key, and the groups appear in the order their keys
			// first occur.
			return collection.GroupBy(keySelector).Select(group => group.First());
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static async Task<IEnumerable<T>> AwaitCollection<T>(
			this IEnumerable<Task<T>> collection)
		{
			// The sequence is materialized once, so the tasks that are awaited are the same ones
			// whose results are read. WhenAll rethrows if any task failed; otherwise Result does
			// not block, and results follow input order.
			var collectionArray = collection.ToArray();

			await Task.WhenAll(collectionArray);

			return collectionArray.Select(item => item.Result);
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static TItem GetRandomElement<TItem>(this TItem[] array)
		{
			// A new Random is created on each call. An empty array throws IndexOutOfRangeException
			// because Next(0) returns 0.
			var random = new Random();

			return array[random.Next(array.Length)];
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		public static LinkedList<TItem> Extract<TItem>(this LinkedList<TItem> list, Func<TItem, bool> predicate)
		{
			var extractedItems = new LinkedList<TItem>();

			for (var currentNode = list.First; currentNode is not null;)
			{
				// Next is saved before Remove because a removed node loses its links. The same
				// node object is then appended to extractedItems, which is allowed once it no
				// longer belongs to list.
				var nextNode = currentNode.Next;

				if (predicate(currentNode.Value))
				{
					list.Remove(currentNode);
					extractedItems.AddLast(currentNode);
				}

				currentNode = nextNode;
			}

			return extractedItems;
		}

		public static HashSet<TItem> ToSet<TItem>(this IEnumerable<TItem> collection)
		{
			// Uses the default equality comparer for TItem.
			return new HashSet<TItem>(collection);
		}

		private static IEnumerable<T> SymmetricDifference<T>(this IEnumerable<T> left, IEnumerable<T> right)
		{
			var leftSet = left.ToSet();
			// Leaves the items found in exactly one of the two sequences.
			leftSet.SymmetricExceptWith(right);
			return leftSet;
		}

		[SuppressMessage(
			"Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "Aop")]
		private static string JoinToStringCore(
			this IEnumerable<string> source,
			object separator,
			int? maximumOutputStringSize = null)
		{
			// For "abc" and "def" with separator "," and a maximum of 5: after "abc" the length is
			// 3; appending ",def" makes "abc,def" (7), which is cut to "abc,d", and the loop
			// stops. The limit is checked only after an item has been appended, and a maximum of 0
			// yields an empty string.
			var result = new StringBuilder();
			var isFirstElement = true;
			foreach (var item in source)
			{
				if (isFirstElement)
				{
					isFirstElement = false;
				}
				else
				{
					result.Append(separator?.ToString() ?? string.Empty);
				}

				result.Append(item ?? string.Empty);

				if (maximumOutputStringSize != null && result.Length >= maximumOutputStringSize)
				{
					result.Remove(maximumOutputStringSize.Value, result.Length - maximumOutputStringSize.Value);
					break;
				}
			}

			return result.ToString();
		}
	}
}
