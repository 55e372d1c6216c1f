using System;

namespace Enterprise.Statistics
{
	/// <summary>
	/// An attribute for marking statistics schema fields as keys. <see cref="IStatisticsSchemaConverter"/>
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class KeyAttribute: Attribute
	{
	}
}
