/*
 * Carries the field names of one statistics component, grouped as enum, string and Guid keys,
 * accumulators and indexed fields.
 */
using System;

namespace Enterprise.Statistics.Schema
{
	/// <summary>
	/// Represents schema (set of enum, string, guid key fields and accumulator fields) of a statistics
	/// component (as given by <see cref="Name"/>).
	/// <see cref="StatisticsSchemaExtensions.GetKeyFieldNames(StatisticsSchema)"/> for helper method that unites <see cref="EnumKeyFieldNames"/>, <see cref="StringKeyFieldNames"/> and <see cref="GuidKeyFieldNames"/>.
	/// </summary>
	[Serializable]
	public sealed class StatisticsSchema
	{
		public StatisticsSchema(string name, string[] enumKeyFieldNames, string[] stringFieldKeyNames, string[] guidFieldKeyNames, string[] accumulatorFieldNames,
			string[] indexedFieldsNames)
		{
			Name = name;
			// The arrays are kept as passed, not copied, so changing one afterwards changes the
			// schema. When they come from the converter, the key and accumulator arrays arrive
			// sorted by name.
			EnumKeyFieldNames = enumKeyFieldNames;
			StringKeyFieldNames = stringFieldKeyNames;
			GuidKeyFieldNames = guidFieldKeyNames;
			AccumulatorFieldNames = accumulatorFieldNames;
			IndexedFieldsNames = indexedFieldsNames;
		}

		public string Name
		{
			get;
		}

		public string[] EnumKeyFieldNames
		{
			get;
		}

		public string[] StringKeyFieldNames
		{
			get;
		}

		public string[] GuidKeyFieldNames
		{
			get;
		}

		public string[] AccumulatorFieldNames
		{
			get;
		}

		public string[] IndexedFieldsNames
		{
			get;
		}
	}
}
