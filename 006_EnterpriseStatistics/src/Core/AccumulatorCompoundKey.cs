/*
 * Identifies one group of accumulators by three ordered value lists: integer enum keys, strings
 * and GUIDs. Only the typed Equals works. The object overrides throw, so the key cannot serve in
 * hash-based collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Statistics.Core
{
	public sealed class AccumulatorCompoundKey : IEquatable<AccumulatorCompoundKey>
	{
		public AccumulatorCompoundKey(IEnumerable<int> enumKeyValues, IEnumerable<string> stringKeyValues, IEnumerable<Guid> guidKeyValues)
		{
			EnumKeyValues = enumKeyValues;
			StringKeyValues = stringKeyValues;
			GuidKeyValues = guidKeyValues;
		}

		public IEnumerable<int> EnumKeyValues { get; private set; }
		public IEnumerable<string> StringKeyValues { get; private set; }
		public IEnumerable<Guid> GuidKeyValues { get; private set; }

		public override int GetHashCode()
		{
			throw new NotSupportedException();
		}

		public override bool Equals(object other)
		{
			throw new NotSupportedException();
		}

		public bool Equals(AccumulatorCompoundKey other)
		{
			// SequenceEqual compares by position, so keys {1,2} and {2,1} differ.
			return other != null 
				&& other.EnumKeyValues.SequenceEqual(EnumKeyValues)
				&& other.StringKeyValues.SequenceEqual(StringKeyValues)
				&& other.GuidKeyValues.SequenceEqual(GuidKeyValues);
		}
	}
}
