/*
 * Disposes its items through a ParallelCollectionProcessor instead of one at a time, gathering
 * Dispose failures into the list that the base Dispose turns into an AggregateException.
 */
namespace Enterprise.Common.Collections
{
	using System;
	using System.Collections.Generic;

	using Enterprise.Common.Threading;

	public class DisposableAsParallelCollection<T> : DisposableCollection<T>
		where T : IDisposable
	{
		private readonly ParallelCollectionProcessor _parallelProcessor;

		public DisposableAsParallelCollection(IEnumerable<T> collection, ParallelCollectionProcessor parallelProcessor)
			: base(collection)
		{
			_parallelProcessor = parallelProcessor;
		}

		protected override void DisposeItems(List<Exception> exceptions)
		{
			var lockObject = new object();

			// The base constructor disposes the added items before this constructor sets the
			// processor, when enumerating or adding fails.
			if (_parallelProcessor == null)
			{
				base.DisposeItems(exceptions);
				return;
			}

			// The exception callback may run on several threads at once, so additions to the
			// shared list are serialized on a lock that is local to this call.
			_parallelProcessor.Process(this, item => CatchingCollectionProcessor(() => item.Dispose(), exception =>
			{
				lock (lockObject)
				{
					exceptions.Add(exception);
				}
			}));
		}
	}
}
