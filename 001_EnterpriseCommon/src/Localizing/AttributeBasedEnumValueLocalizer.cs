/*
 * Two-way enum localizer whose translation map comes from the localizer type named by the enum's
 * EnumLocalizerTypeAttribute. The constructor fetches the map once and hands it to
 * DictionaryBasedEnumValueLocalizer, which performs both lookups. The static helpers build a new
 * instance, and therefore a new map, on every call.
 */
#region Using directives

using System;

#endregion

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Localizer that uses attribute stored in enums' metadata to point to localizer type.
	/// </summary>
	/// <exclude />
	[Serializable]
	public sealed class
		AttributeBasedEnumValueLocalizer<TEnum> : ITwoWayEnumValueLocalizer<TEnum> where TEnum : struct
	{
		private readonly DictionaryBasedEnumValueLocalizer<TEnum> _twoWayEnumValueLocalizer;

		public AttributeBasedEnumValueLocalizer(IResourceProvider resourceProvider)
		{
			// The map must hold one entry per enum name, otherwise the inner constructor's guard
			// fails here.
			_twoWayEnumValueLocalizer = new DictionaryBasedEnumValueLocalizer<TEnum>(
				EnumLocalizationMapProvider.GetLocalizationMap<TEnum>(resourceProvider));
		}

		public string GetLocalizedString(TEnum enumerationValue)
		{
			return _twoWayEnumValueLocalizer.GetLocalizedString(enumerationValue);
		}

		public TEnum GetEnumValueFromLocalizedString(string localizedString)
		{
			return _twoWayEnumValueLocalizer.GetEnumValueFromLocalizedString(localizedString);
		}

		/// <exclude />
		public static string GetLocalizedValue(TEnum enumerationValue, IResourceProvider resourceProvider)
		{
			// Convenient for one-off lookups; repeated calls re-resolve the attribute and rebuild
			// the map each time.
			return new AttributeBasedEnumValueLocalizer<TEnum>(resourceProvider).GetLocalizedString(enumerationValue);
		}

		/// <exclude />
		public static TEnum GetValueFromLocalizedString(string localizedString, IResourceProvider resourceProvider)
		{
			return new AttributeBasedEnumValueLocalizer<TEnum>(resourceProvider).GetEnumValueFromLocalizedString(
				localizedString);
		}
	}
}
