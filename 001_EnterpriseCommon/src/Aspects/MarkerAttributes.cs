namespace Enterprise.Common.Aspects
{
	using System;

	/// <summary>
	/// Marks a member whose null or blank argument values are checked against its attributes.
	/// Marker only: no aspect weaving runs in this build.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Parameter)]
	public sealed class AttributedGuardAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a parameter with the argument conditions the aspect checks. Marker only.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public sealed class HasArgumentConditionsAttribute : Attribute
	{
		public HasArgumentConditionsAttribute(ArgumentConditions conditions)
		{
			Conditions = conditions;
		}

		public ArgumentConditions Conditions { get; }
	}

	[Flags]
	public enum ArgumentConditions
	{
		NotNull = 1
	}

	/// <summary>
	/// Marks a type or member whose calls are traced in the log. Marker only.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public sealed class LogTraceAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a property whose value is localized by its owner's localizer. Marker only.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class AutoLocalizedAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a type whose string values may hold characters that XML does not allow, which are
	/// left out on serialization. Marker only.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class XmlIncorrectCharactersInStringsSuppressedAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a type whose properties are copied by an automatic property mapper. Marker only.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public sealed class AutoPropertyMapperAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a type serialized by its public properties. Marker only.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public sealed class AutoSerializableAttribute : Attribute
	{
	}
}
