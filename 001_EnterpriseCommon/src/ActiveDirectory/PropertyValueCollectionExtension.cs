/*
 * Adds a helper that reads every value in a directory property collection as a string, lazily
 * through Select.
 */
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;

namespace Enterprise.Common.ActiveDirectory
{
	public static class PropertyValueCollectionExtension
	{
		public static IEnumerable<string> GetStringValues(this IPropertyValueCollection propertyValueCollection) { return propertyValueCollection.Values.Select(value => value.GetString()); }
	}
}
