/*
 * Keeps the text before the first comma and returns its last dotted segment: "A.B.Type, Asm" gives
 * "Type".
 */
namespace Enterprise.Common.Configuration
{
	using System.Linq;

	public static class SubsetsHelper
	{
		public static string GetSubsetNameByAssemblyQualifiedName(this string subsetName)
		{
			return subsetName.Split(',').First().Split('.').Last();
		}
	}
}
