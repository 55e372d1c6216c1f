/*
 * Compares strings for ordinal equality while ignoring case; two nulls are equal, and null never
 * equals a non-null string.
 */
using System;

namespace Enterprise.Common.ExtensionAlgorithms
{
	public static class CommonAlgorithms
	{
		public static bool EqualsIgnoreCase(this string first, string second)
		{
			return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
		}
	}
}
