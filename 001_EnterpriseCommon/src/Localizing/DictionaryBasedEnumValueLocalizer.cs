/*
 * Translates enum values to localized strings and back using a dictionary fixed at construction.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Localizer that uses dictionary with translations.
	/// </summary>
	[Serializable]
	public class DictionaryBasedEnumValueLocalizer<T> : ITwoWayEnumValueLocalizer<T> where T : struct
	{
		private readonly IDictionary<T, string> _localizationMap;

		public DictionaryBasedEnumValueLocalizer(IDictionary<T, string> localizationMap)
		{
			// Only the count is compared: an enum with three names needs exactly three entries,
			// whatever their keys are.
			int localizerValuesCount = Enum.GetNames(typeof (T)).Length;

			Guard.CheckTrue(localizationMap.Count == localizerValuesCount,
				string.Format("Enum localizer dictionary contains invalid number of items for {0} enum type",
					typeof (T).FullName));

			_localizationMap = localizationMap;
		}

		public string GetLocalizedString(T enumerationValue)
		{
			// Direct indexer lookup, so a value missing from the map is not turned into a default
			// string.
			return _localizationMap[enumerationValue];
		}

		public T GetEnumValueFromLocalizedString(string localizedString)
		{
			// The reverse lookup scans values linearly. If two values share one string, the first
			// pair enumerated is returned.
			Guard.CheckTrue<ArgumentException>(_localizationMap.Values.Contains(localizedString), () => new ArgumentException(string.Format("Localized string has no mapping to item of enum type {0}", typeof (T)), "localizedString"));

			return _localizationMap.First(pair => pair.Value == localizedString).Key;
		}
	}
}
