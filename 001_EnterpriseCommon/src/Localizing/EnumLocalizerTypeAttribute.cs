#region Using directives

using System;

#endregion

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Attribute used to indicate type that provides localization dictionary of given enum type.
	/// </summary>
	[AttributeUsage(AttributeTargets.Enum)]
	public sealed class EnumLocalizerTypeAttribute : Attribute
	{
		/// <summary>
		/// Consumed by EnumLocalizationMapProvider, which creates this type with a parameterless
		/// constructor.
		/// </summary>
		public EnumLocalizerTypeAttribute(Type localizerType)
		{
			LocalizerType = localizerType;
		}

		public Type LocalizerType { get; private set; }
	}
}
