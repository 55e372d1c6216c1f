/*
 * Keeps one item of TType and replaces it once it is older than a maximum lifetime. The cached
 * value provider gets three delegates: a factory that pairs a new item with its creation time and
 * logs it, a selector that returns the item, and a freshness check on the stored time. Item reads
 * go through that provider, and Dispose resets it.
 */
using System;
using System.Diagnostics.Contracts;

using Enterprise.Common.Logging;
using Enterprise.Common.Utilities;

namespace Enterprise.Common
{
    public class LifeTimeAwareItemHolder<TType> : IDisposable where TType : class
    {
        private readonly TimeSpan _itemMaxLifeTime;
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly ICachedValueProvider<TType> _itemProvider;

        public LifeTimeAwareItemHolder(
            ICurrentTimeProvider currentTimeProvider,
            Func<TType> itemFactory,
            TimeSpan itemMaxLifeTime,
            IComponentLogger logger)
        {
            _itemMaxLifeTime = itemMaxLifeTime;
            _currentTimeProvider = currentTimeProvider;

            // The anonymous type keeps the creation time next to the item so the freshness check
            // can read it; the factory and the logger are captured by these lambdas.
            _itemProvider = CachedValueProviderFactory.CreateItemProvider(
            () =>
            {
                TType newItem = itemFactory();
                DateTime currentTime = _currentTimeProvider.GetCurrentUtcTime();
                logger.WriteInformation(string.Format("New item({0}) created at {1}", typeof(TType), currentTime));
                return new {Item = newItem, CreationTime = currentTime};
            },
            item => item.Item,
            item => IsItemUpToDate(item.CreationTime));
        }

        public TType Item { get { return _itemProvider.GetValue(); } }

        public void Dispose()
        {
            // Dispose only calls Reset on the provider; the held item is not disposed here.
            _itemProvider.Reset();
        }

        /// <summary>
        /// The comparison is strict: with a 5-minute max life, an item exactly 5 minutes old is no
        /// longer current.
        /// </summary>
        private bool IsItemUpToDate(DateTime creationTime)
        {
            var currentTime = _currentTimeProvider.GetCurrentUtcTime();
            TimeSpan realLifeTime = currentTime - creationTime;
            return realLifeTime < _itemMaxLifeTime;
        }
    }
}
