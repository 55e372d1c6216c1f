namespace Enterprise.Common.Localizing
{
    using System;
    using System.Collections.Generic;

    public sealed class ConstantResourceProvider : IResourceProvider
    {
        private readonly IResourceProvider _wrapped;

        private readonly ConcurrentMemoizer<string, object> _getResourceMemoizer = new ConcurrentMemoizer<string, object>();
        private readonly ConcurrentMemoizer<string, bool> _hasResourceMemoizer = new ConcurrentMemoizer<string, bool>();

        public ConstantResourceProvider(IResourceProvider wrapped)
        {
            _wrapped = wrapped;
        }

        public object GetResource(string resourceName)
        {
            return _getResourceMemoizer.GetValue(
                resourceName, 
                name => _wrapped.GetResource(name));
        }

        public bool HasResource(string resourceName)
        {
            return _hasResourceMemoizer.GetValue(
                resourceName,
                name => _wrapped.HasResource(name));
        }

        private class ConcurrentMemoizer<TKey, TValue>
        {
            private Dictionary<TKey, TValue> _dictionary = new Dictionary<TKey, TValue>();

            public TValue GetValue(TKey key, Func<TKey, TValue> valueCreator)
            {
                var dictionary = _dictionary;

                if (dictionary.ContainsKey(key))
                {
                    return dictionary[key];
                }

                var newDictionary = new Dictionary<TKey, TValue>(dictionary) { { key, valueCreator(key) } };

                _dictionary = newDictionary;

                return newDictionary[key];
            }
        }
    }
}
