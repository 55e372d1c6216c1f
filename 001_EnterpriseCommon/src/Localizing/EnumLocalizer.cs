/*
 * Subclasses supply only the typed map; the explicit IEnumLocalizer member adapts it for untyped
 * callers.
 */
#region Using directives

using System.Collections.Generic;
using System.Linq;

#endregion

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Provides basic interface for enum localizer.
	/// </summary>
	public abstract class EnumLocalizer<T> : IEnumLocalizer<T>
	{
		public abstract IDictionary<T, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider);

		IDictionary<object, string> IEnumLocalizer.GetValuesLocalizationDictionary(IResourceProvider resourceProvider)
		{
			// Boxes each key to object and builds a new dictionary on every call.
			return GetLocalizedValuesDictionary(resourceProvider).ToDictionary(value => (object) value.Key, value => value.Value);
		}
	}
}
