using System.Collections.Generic;

namespace Enterprise.Common.Helpers
{
    /// <summary>
    /// A fixed map from keys to values, defined in a chain of DefineMapping calls.
    /// </summary>
    public sealed class OneToOneMapper<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> _map = new Dictionary<TKey, TValue>();

        public OneToOneMapper<TKey, TValue> DefineMapping(TKey key, TValue value)
        {
            _map.Add(key, value);
            return this;
        }

        public TValue Map(TKey key)
        {
            return _map[key];
        }
    }
}
