/*
 * Untyped list contract that is enumerable, reports its element Type, accepts object items and can
 * be cleared.
 */
namespace Enterprise.Configuration.Persistence
{
    using System;
    using System.Collections;

    public interface IObjectList : IEnumerable
    {
        Type ElementType { get; }
        void Add(object item);
        void Clear();
    }
}
