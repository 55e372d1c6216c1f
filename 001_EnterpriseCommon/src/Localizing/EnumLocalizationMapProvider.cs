/*
 * Finds the localizer type named by an enum's EnumLocalizerTypeAttribute, creates an instance of
 * it and asks it for the value-to-string map. The generic overload requires IEnumLocalizer<TEnum>
 * and returns typed keys. The Type overload requires IEnumLocalizer and returns object keys, for
 * enums known only at run time.
 */
#region Using directives

using System;
using System.Collections.Generic;
using Enterprise.Common.Reflection;

#endregion

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Responsible for providing appriopriate localization dictionary instance
	/// using <see cref="EnumLocalizerTypeAttribute"/> meta information that decorates enums.
	/// </summary>
	public static class EnumLocalizationMapProvider
	{
		/// <exclude />
		public static IDictionary<TEnum, string> GetLocalizationMap<TEnum>(IResourceProvider resourceProvider)
			where TEnum : struct
		{
			return GetEnumLocalizer<IEnumLocalizer<TEnum>>(typeof (TEnum)).GetLocalizedValuesDictionary(resourceProvider);
		}

		/// <exclude />
		public static IDictionary<object, string> GetLocalizationMap(Type enumerationType,
			IResourceProvider resourceProvider)
		{
			return GetEnumLocalizer<IEnumLocalizer>(enumerationType).GetValuesLocalizationDictionary(resourceProvider);
		}

		private static T GetEnumLocalizer<T>(Type enumerationType)
		{
			// Reads the single localizer attribute declared on the enum type.
			EnumLocalizerTypeAttribute localizerAttribute = enumerationType.RequestSingleCustomAttribute<EnumLocalizerTypeAttribute>();
			// Activator.CreateInstance needs a public parameterless constructor; a new localizer
			// is created on every call.
			object localizerInstance = Activator.CreateInstance(localizerAttribute.LocalizerType);
			// Fails with ArgumentException when the created localizer does not implement the
			// interface requested as T.
			Guard.CheckTrue<ArgumentException>(localizerInstance is T, () => new ArgumentException("Localizer for " +
				enumerationType + " does not support IEnumLocalizer interface."));

			return (T) localizerInstance;
		}
	}
}
