namespace Enterprise.Statistics.Schema
{
	using System;

	/// <summary>
	/// Interface to provide converting uniform statistics schema to a component specific schema and vice versa
	/// </summary>
    public interface IStatisticsSchemaConverter
    {
		/// <summary>
		/// Builds the uniform schema from a component's schema type.
		/// </summary>
		StatisticsSchema ToUniformStatisticsSchema(Type componentSchemaType);
    }
}
