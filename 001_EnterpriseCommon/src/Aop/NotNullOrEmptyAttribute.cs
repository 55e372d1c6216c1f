using System;

namespace Enterprise.Common.Aop
{
	/// <summary>
	/// Marks a parameter whose value must not be null or empty. Marker only: no aspect weaving runs in this build.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public sealed class NotNullOrEmptyAttribute : Attribute
	{
	}
}
