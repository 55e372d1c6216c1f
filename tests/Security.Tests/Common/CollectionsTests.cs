/*
 * Tests that disposing a collection reaches every item even when one of them fails, that Choice
 * runs the delegate for the case it holds and formats itself, and that the string join, chunking
 * and first-or-default helpers behave as expected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.DataTypes;
using Xunit;

namespace Security.Tests.Common
{
	public class CollectionsTests
	{
		sealed class Item : IDisposable
		{
			/// <summary>
			/// Dispose sets IsDisposed before it throws, so an item that fails still counts as
			/// disposed.
			/// </summary>
			readonly bool _fails;

			public Item(bool fails) => _fails = fails;

			public bool IsDisposed { get; private set; }

			public void Dispose()
			{
				IsDisposed = true;
				if (_fails)
					throw new InvalidOperationException("dispose failed");
			}
		}

		[Fact]
		public void DisposableCollectionDisposesEveryItemEvenWhenOneThrows()
		{
			var items = new[] { new Item(false), new Item(true), new Item(false) };
			var collection = items.ToDisposableCollection();

			// The failure is reported as an AggregateException only after the whole collection has
			// been disposed.
			var exception = Assert.Throws<AggregateException>(() => collection.Dispose());

			Assert.All(items, item => Assert.True(item.IsDisposed));
			// Only the middle item throws, so there is exactly one inner exception.
			Assert.IsType<InvalidOperationException>(Assert.Single(exception.InnerExceptions));
		}

		sealed class IdOrError : Choice<int, string>
		{
			public IdOrError(int id) : base(id) { }

			public IdOrError(string error) : base(error) { }
		}

		[Fact]
		public void ChoiceDispatchesToTheVariantItHolds()
		{
			Assert.Equal("id 7", new IdOrError(7).Dispatch(id => "id " + id, error => error));
			Assert.Equal("failed", new IdOrError("failed").Dispatch(id => "id " + id, error => error));
			// ToString gives the derived type's name, the full name of the held type as Kind, and
			// the value.
			Assert.Equal("IdOrError(Kind = System.String, Value = failed)", new IdOrError("failed").ToString());
		}

		[Fact]
		public void CollectionHelpersSelectJoinAndChunk()
		{
			var names = new[] { "a", "b", "c", "d", "e" };

			Assert.Equal("a,b,c,d,e", names.JoinToString(","));
			// Five items in chunks of two give sizes 2, 2 and 1. The last chunk holds the
			// remainder.
			Assert.Equal(new[] { 2, 2, 1 }, names.GetChunks(2).Select(chunk => chunk.Count()).ToArray());
			// When no element matches, the default factory's result is returned.
			Assert.Equal("none", names.SelectDefaultableFirstElement(name => name == "z", name => name, () => "none"));
			Assert.Equal("C", names.SelectDefaultableFirstElement(name => name == "c", name => name.ToUpper(), () => "none"));
		}
	}
}
