/*
 * Holds search results as an array of attribute maps, one per found object, each mapping an
 * attribute name to its values.
 */
using System.Collections.Generic;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class QueryResult
    {
        public QueryResult(Dictionary<string, AdPropertyValue[]>[] items)
        {
            Items = items;
        }

        public static readonly QueryResult Empty = new QueryResult(new Dictionary<string, AdPropertyValue[]>[0]);
        public Dictionary<string, AdPropertyValue[]>[] Items { get; private set; }
    }
}
