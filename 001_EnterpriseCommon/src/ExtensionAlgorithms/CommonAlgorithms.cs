using System;
using System.Collections;
using System.Collections.Generic;

namespace Enterprise.Common.ExtensionAlgorithms
{
	public static class CommonAlgorithms
	{
		public static bool EqualsIgnoreCase(this string first, string second)
		{
			return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Converts each item of an untyped collection, e.g. a WMI result set.
		/// </summary>
		public static List<T> ConvertAll<T>(this IEnumerable source, Func<object, T> convert)
		{
			var result = new List<T>();
			foreach (var item in source)
			{
				result.Add(convert(item));
			}
			return result;
		}
	}
}
