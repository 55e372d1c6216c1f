/*
 * Abstracts one multi-valued directory attribute: count, first value, all values, and indexed get,
 * set, add and remove, all through AdPropertyValue wrappers.
 */
using System.Collections.Generic;

namespace Enterprise.Common.ActiveDirectory
{
    public interface IPropertyValueCollection
    {
        int Count { get; }

        AdPropertyValue Value { get; set; }

        IEnumerable<AdPropertyValue> Values { get; }

        void RemoveAt(int index);

        void Add(AdPropertyValue value);

        AdPropertyValue Get(int index);

        void Set(int index, AdPropertyValue value);
    }
}
