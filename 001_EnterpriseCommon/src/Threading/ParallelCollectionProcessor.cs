/*
 * Runs an action over each item with Parallel.ForEach, capped at the given degree of parallelism.
 * Process blocks until every item is done and reports item failures as an AggregateException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Enterprise.Common.Threading
{
    public sealed class ParallelCollectionProcessor
    {
        public const int DefaultMaxDegreeOfParallelism = 100;
        private readonly ParallelOptions _parallelOptions;

        public ParallelCollectionProcessor(int maxDegreeOfParallelism)
        {
            _parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = maxDegreeOfParallelism };
        }

        public void Process<T>(IEnumerable<T> collection, Action<T> doOnItem)
        {
            Parallel.ForEach(collection, _parallelOptions, doOnItem);
        }
    }
}
