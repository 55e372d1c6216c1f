/*
 * Lazy value that is computed successfully at most once. If the factory throws, nothing is stored
 * and the next read calls the factory again.
 */
using System;
using JetBrains.Annotations;

namespace Enterprise.Common.Threading
{
    [PublicAPI]
    [Concurrent]
    public class RecoverableLazy<TValue>
    {
        private readonly object _syncRoot = new object();
        private Func<TValue> _calculateValue;
        private TValue _value;
        private bool _isValueCreated;

        public RecoverableLazy(Func<TValue> calculateValue)
        {
            _calculateValue = calculateValue;
        }

        public TValue Value
        {
            get
            {
                // Fast path without the lock. The check is repeated under the lock so that two
                // first readers do not both compute the value.
                if (_isValueCreated)
                    return _value;

                lock (_syncRoot)
                {
                    if (_isValueCreated)
                        return _value;

                    _value = _calculateValue();
                    // The factory reference is dropped once the value exists.
                    _calculateValue = null;
                    _isValueCreated = true;

                    return _value;
                }
            }
        }

        public bool IsValueCreated => _isValueCreated;
    }
}
