/*
 * Caches the result of a value factory. Each read of Value hands the factory call to an
 * InfrequentDoer built with a ten-minute interval, then returns whatever the field last received.
 */
using System;

using Enterprise.Common.Threading;

namespace Enterprise.Common
{
    public sealed class CachedValueWrapper<TValue>
    {
        private TValue _cachedValue;
        private readonly Func<TValue> _getValueFunc;
        private readonly InfrequentDoer _infrequentDoer;
        
        public CachedValueWrapper(Func<TValue> getValueFunc)
        {
            _getValueFunc = getValueFunc;
            _infrequentDoer = new InfrequentDoer(TimeSpan.FromMinutes(10), new CurrentTimeProvider(), false);
        }

        public TValue Value
        {
            get
            {
                _infrequentDoer.InfrequentDo(() => _cachedValue = _getValueFunc());
                return _cachedValue;
            }
        }   
    }
}
