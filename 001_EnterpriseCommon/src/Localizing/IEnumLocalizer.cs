#region Using directives

using System.Collections.Generic;

#endregion

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Gives the localized names of an enum's values; the type named by an enum's
	/// EnumLocalizerTypeAttribute implements it.
	/// </summary>
	public interface IEnumLocalizer
	{
		IDictionary<object, string> GetValuesLocalizationDictionary(IResourceProvider resourceProvider);
	}

	public interface IEnumLocalizer<T> : IEnumLocalizer
	{
		IDictionary<T, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider);
	}

	/// <summary>
	/// Turns enum values into localized strings and back.
	/// </summary>
	public interface ITwoWayEnumValueLocalizer<T> where T : struct
	{
		string GetLocalizedString(T enumerationValue);

		T GetEnumValueFromLocalizedString(string localizedString);
	}
}
