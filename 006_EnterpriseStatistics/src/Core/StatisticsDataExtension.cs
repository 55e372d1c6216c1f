/*
 * Read helpers that look up a StatisticsData field by name.
 */
using System;
using System.Linq;

namespace Enterprise.Statistics.Core
{
	public static class StatisticsDataExtension
	{
		public static int AccumulatedObjectsCount(this StatisticsData statistics)
		{
			// Single throws when no field or several fields are named Count; the long total is
			// cast to int.
			return (int)statistics.AccumulatorFields.Single(field => field.Name == "Count").Value;
		}

		public static long AccumulatedObjectsSize(this StatisticsData statistics)
		{
			// Unlike Count, a missing Size field yields 0 instead of throwing.
			var location = statistics.AccumulatorFields.SingleOrDefault(field => field.Name == "Size");
			return location == null ? 0L : location.Value;
		}

		public static string StringValue(this StatisticsData statistics, string name)
		{
			// String, GUID and enum lookups throw when the name is absent or repeated.
			return statistics.StringKeyFields.Single(field => field.Name == name).Value;
		}

		public static Guid GuidValue(this StatisticsData statistics, string name)
		{
			return statistics.GuidKeyFields.Single(field => field.Name == name).Value;
		}

		public static int EnumValue(this StatisticsData statistics, string name)
		{
			return statistics.EnumKeyFields.Single(field => field.Name == name).Value;
		}
	}
}
