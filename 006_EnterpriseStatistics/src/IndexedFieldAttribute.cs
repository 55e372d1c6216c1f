using System;

namespace Enterprise.Statistics
{
	/// <summary>
	/// An attribute for making statistics schema fields indexed. <see cref="IStatisticsSchemaConverter"/>
	/// </summary>
	public sealed class IndexedFieldAttribute: Attribute
	{
	}
}
