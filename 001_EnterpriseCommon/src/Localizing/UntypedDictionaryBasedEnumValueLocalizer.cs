/*
 * One-way localizer for enums known only by Type at run time. Create uses an explicitly given
 * IEnumLocalizer when one is supplied, otherwise the localizer named by the enum's attribute.
 * Lookups take boxed values.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.Localizing
{
	[Serializable]
	public sealed class UntypedDictionaryBasedEnumValueLocalizer
	{
		private readonly Type _enumerationType;
		private readonly IDictionary<object, string> _localizationMap;

		private UntypedDictionaryBasedEnumValueLocalizer(Type enumerationType, IDictionary<object, string> localizationMap)
		{
			_enumerationType = enumerationType;
			_localizationMap = localizationMap;
		}

		public static UntypedDictionaryBasedEnumValueLocalizer Create(Type enumerationType, IResourceProvider resourceProvider, IEnumLocalizer enumLocalizer = null)
		{
			// Passing enumLocalizer skips the attribute lookup entirely.
			IDictionary<object, string> localizationMap = enumLocalizer == null
				? EnumLocalizationMapProvider.GetLocalizationMap(enumerationType, resourceProvider)
				: enumLocalizer.GetValuesLocalizationDictionary(resourceProvider);

			return new UntypedDictionaryBasedEnumValueLocalizer(enumerationType, localizationMap);
		}

		public string GetLocalizedString(object enumerationValue)
		{
			// The type must match exactly, so a boxed underlying integer or a value of another
			// enum fails before the dictionary lookup.
			Guard.CheckTrue<ArgumentException>(enumerationValue.GetType() == _enumerationType, () => new ArgumentException("expection value of type " + _enumerationType));

			return _localizationMap[enumerationValue];
		}
	}
}
