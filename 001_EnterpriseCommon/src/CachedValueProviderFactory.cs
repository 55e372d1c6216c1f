using System;
using Enterprise.Common.Utilities;

namespace Enterprise.Common
{
    public static class CachedValueProviderFactory
    {
        /// <summary>
        /// Reads the value again once it is older than lifeTime.
        /// </summary>
        public static ICachedValueProvider<TValue> CreateItemProvider<TValue>(Func<TValue> readValue, ICurrentTimeProvider currentTimeProvider, TimeSpan lifeTime)
        {
            return CreateItemProvider(
                () => new { Value = readValue(), ReadTime = currentTimeProvider.GetCurrentUtcTime() },
                item => item.Value,
                item => currentTimeProvider.GetCurrentUtcTime() - item.ReadTime < lifeTime);
        }

        /// <summary>
        /// Creates the item on first use and again whenever isUpToDate says the cached one is stale.
        /// </summary>
        public static ICachedValueProvider<TValue> CreateItemProvider<TItem, TValue>(Func<TItem> createItem, Func<TItem, TValue> selectValue, Func<TItem, bool> isUpToDate)
        {
            return new CachedItemProvider<TItem, TValue>(createItem, selectValue, isUpToDate);
        }

        private sealed class CachedItemProvider<TItem, TValue> : ICachedValueProvider<TValue>
        {
            private readonly Func<TItem> _createItem;
            private readonly Func<TItem, TValue> _selectValue;
            private readonly Func<TItem, bool> _isUpToDate;
            private readonly object _syncRoot = new object();
            private bool _hasItem;
            private TItem _item;

            public CachedItemProvider(Func<TItem> createItem, Func<TItem, TValue> selectValue, Func<TItem, bool> isUpToDate)
            {
                _createItem = createItem;
                _selectValue = selectValue;
                _isUpToDate = isUpToDate;
            }

            public TValue GetValue()
            {
                lock (_syncRoot)
                {
                    if (!_hasItem || !_isUpToDate(_item))
                    {
                        _item = _createItem();
                        _hasItem = true;
                    }
                    return _selectValue(_item);
                }
            }

            public void Reset()
            {
                lock (_syncRoot)
                {
                    _hasItem = false;
                    _item = default(TItem);
                }
            }
        }
    }
}
