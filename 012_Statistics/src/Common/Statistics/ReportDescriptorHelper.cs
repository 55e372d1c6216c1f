using System;
using System.Globalization;

namespace Common.Statistics
{
	/// <summary>
	/// Ids of stored reports.
	/// </summary>
	public static class ReportDescriptorHelper
	{
		/// <summary>
		/// An id that starts with the generation time, so ids sort by it, and is unique.
		/// </summary>
		public static string GenerateId(DateTime generationTime)
		{
			return generationTime.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + Guid.NewGuid().ToString("N");
		}
	}
}
