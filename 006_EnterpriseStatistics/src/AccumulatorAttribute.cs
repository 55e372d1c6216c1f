using System;

namespace Enterprise.Statistics
{
	/// <summary>
	/// An attribute for marking statistics schema fields as accumulators. <see cref="IStatisticsSchemaConverter"/>.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class AccumulatorAttribute: Attribute
	{
	}
}
