/*
 * A collection of disposables that, when disposed, hands each item's Dispose to
 * CatchingCollectionProcessor together with a failure list, then throws an AggregateException
 * carrying the first failure's message. If filling the collection in the constructor fails, the
 * items added so far are disposed and the original exception is rethrown.
 */
namespace Enterprise.Common.Collections
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;

	public partial class DisposableCollection<T> : Collection<T>, IDisposableCollection<T>
		where T : IDisposable
	{
		public DisposableCollection(IEnumerable<T> collection)
		{
			try
			{
				foreach (var item in collection)
				{
					Add(item);
				}
			}
			catch (Exception)
			{
				Dispose();
				throw;
			}
		}

		public void Dispose()
		{
			var exceptions = new List<Exception>();
			DisposeItems(exceptions);
			if (exceptions.Any())
			{
				throw new AggregateException(exceptions.First().Message, exceptions.ToArray());
			}
		}

		protected virtual void DisposeItems(List<Exception> exceptions)
		{
			this.ForEach(item => CatchingCollectionProcessor(() => item.Dispose(), exceptions.Add));
		}
	}
}
