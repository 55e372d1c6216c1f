using System;

namespace Enterprise.Common.Utilities
{
  public static class CachedValueProviderFactory
  {
    /// <summary>
    /// The value is made on first read and made again once it is lifeTime old by the given clock.
    /// </summary>
    public static ICachedValueProvider<TValue> CreateItemProvider<TValue>(
      Func<TValue> valueFactory, ICurrentTimeProvider currentTimeProvider, TimeSpan lifeTime)
    {
      return CreateItemProvider(
        () => new { Value = valueFactory(), CreationTime = currentTimeProvider.GetCurrentUtcTime() },
        cached => cached.Value,
        cached => currentTimeProvider.GetCurrentUtcTime() - cached.CreationTime < lifeTime);
    }

    /// <summary>
    /// The cached object is made on first read and made again when isUpToDate says it is stale;
    /// readers get the item selectItem takes from it.
    /// </summary>
    public static ICachedValueProvider<TItem> CreateItemProvider<TCached, TItem>(
      Func<TCached> factory, Func<TCached, TItem> selectItem, Func<TCached, bool> isUpToDate)
    {
      return new CachedValueProvider<TCached, TItem>(factory, selectItem, isUpToDate);
    }

    private sealed class CachedValueProvider<TCached, TItem> : ICachedValueProvider<TItem>
    {
      private readonly object _syncRoot = new object();
      private readonly Func<TCached> _factory;
      private readonly Func<TCached, TItem> _selectItem;
      private readonly Func<TCached, bool> _isUpToDate;
      private bool _hasValue;
      private TCached _cached;

      public CachedValueProvider(Func<TCached> factory, Func<TCached, TItem> selectItem, Func<TCached, bool> isUpToDate)
      {
        _factory = factory;
        _selectItem = selectItem;
        _isUpToDate = isUpToDate;
      }

      public TItem GetValue()
      {
        lock (_syncRoot)
        {
          if (!_hasValue || !_isUpToDate(_cached))
          {
            _cached = _factory();
            _hasValue = true;
          }

          return _selectItem(_cached);
        }
      }

      public void Reset()
      {
        lock (_syncRoot)
        {
          _hasValue = false;
          _cached = default(TCached);
        }
      }
    }
  }
}
