/*
 * Marker attribute for properties; it carries no data and holds no logic.
 */
namespace Enterprise.Common.Aspects
{
	using System;

	[AttributeUsage(AttributeTargets.Property)]
	public class NotInStringPresentationAttribute : Attribute
	{
	}
}
