/*
 * Tests the strict lite container. Singletons are created once and disposed in reverse order of
 * first access. Getters work only after registration is complete, registering after that throws,
 * and a factory that asks for its own object is refused.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.LiteContainer;
using Xunit;

namespace Security.Tests.Common
{
	public class LiteContainerTests
	{
		/// <summary>
		/// Adds its name to the shared list when disposed, so the disposal order can be checked.
		/// </summary>
		sealed class Item : IDisposable
		{
			readonly string _name;
			readonly List<string> _disposed;

			public Item(string name, List<string> disposed)
			{
				_name = name;
				_disposed = disposed;
			}

			public void Dispose() => _disposed.Add(_name);
		}

		static ILiteContainer CreateContainer() => new StrictLiteContainer(new LiteIocContainer());

		[Fact]
		public void SingletonIsCreatedOnceAndObjectsAreDisposedInReverseOrderOfFirstAccess()
		{
			var disposed = new List<string>();
			var created = 0;
			var container = CreateContainer();
			var first = container.RegisterSingleton(() => { created++; return new Item("first", disposed); });
			var second = container.RegisterSingleton(() => new Item("second", disposed));
			container.OnProvidersRegistrationIsComplete();

			// The second singleton is reached first, so it is disposed last.
			var secondItem = second();
			Assert.Same(first(), first());
			Assert.Same(secondItem, second());
			Assert.Equal(1, created);

			container.Dispose();
			Assert.Equal(new[] { "first", "second" }, disposed);
		}

		[Fact]
		public void StrictContainerEnforcesRegistrationThenUse()
		{
			var container = CreateContainer();
			var getter = container.RegisterSingleton(() => new object());

			Assert.Throws<ArgumentException>(() => getter());

			container.OnProvidersRegistrationIsComplete();
			Assert.NotNull(getter());
			Assert.Throws<ArgumentException>(() => container.RegisterSingleton(() => "late"));
		}

		[Fact]
		public void FactoryAskingForItsOwnObjectIsRefused()
		{
			var container = CreateContainer();
			Func<object> self = null;
			// The factory calls its own getter, and the container throws ArgumentException instead
			// of recursing.
			self = container.RegisterSingleton(() => self());
			container.OnProvidersRegistrationIsComplete();

			Assert.Throws<ArgumentException>(() => self());
		}
	}
}
