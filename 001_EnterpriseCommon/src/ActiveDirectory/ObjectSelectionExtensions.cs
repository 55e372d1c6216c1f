/*
 * Turns a selection's attribute map into AdPropertyValue wrappers keyed by attribute name. Entries
 * with a null value are dropped before the dictionary is built, so no wrapper in the result holds
 * null.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Interop.Interfaces;

namespace Enterprise.Common.ActiveDirectory
{
    public static class ObjectSelectionExtensions
    {
        public static IDictionary<string, AdPropertyValue> GetAdAttributes(this ObjectSelection selection)
        {
            return selection.Attributes
                .Where(pair => pair.Value != null)
                .ToDictionary(keyValue => keyValue.Key, keyValue => new AdPropertyValue(keyValue.Value));
        }
    }
}
