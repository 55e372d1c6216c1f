/*
 * Joins a schema's key name arrays into one array, with enum keys first, then string keys, then
 * Guid keys.
 */
using System.Linq;

namespace Enterprise.Statistics.Schema
{
	/// <summary>
	/// Helper functions for <see cref="StatisticsSchema"/>
	/// </summary>
	public static class StatisticsSchemaExtensions
	{
		/// <summary>
		/// Unites names of key fields in all key categories into a single set.
		/// </summary>
		public static string[] GetKeyFieldNames(this StatisticsSchema statisticsSchema)
		{
			// Duplicates are kept, since Concat does not remove them.
			return statisticsSchema.EnumKeyFieldNames.Concat(statisticsSchema.StringKeyFieldNames).Concat(statisticsSchema.GuidKeyFieldNames).ToArray();
		}
	}
}
