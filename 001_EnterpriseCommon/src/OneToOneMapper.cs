using System;
using System.Collections.Generic;

namespace Enterprise.Common
{
    /// <summary>
    /// Maps each source value to one target value; a source or target defined twice is refused.
    /// </summary>
    public sealed class OneToOneMapper<TSource, TTarget>
    {
        private readonly Dictionary<TSource, TTarget> _map = new Dictionary<TSource, TTarget>();

        public OneToOneMapper<TSource, TTarget> DefineMapping(TSource source, TTarget target)
        {
            Guard.CheckFalse(_map.ContainsKey(source) || _map.ContainsValue(target), "Mapping is already defined for " + source + " or " + target);
            _map.Add(source, target);
            return this;
        }

        public TTarget Map(TSource source)
        {
            TTarget target;
            if (!_map.TryGetValue(source, out target))
                throw new ArgumentOutOfRangeException(nameof(source), source, "No mapping is defined.");
            return target;
        }
    }
}
