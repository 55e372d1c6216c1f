using System;
using System.Data.SqlTypes;

namespace Common.Statistics
{
	/// <summary>
	/// Checks of a report request.
	/// </summary>
	public static class ReportGeneratorChecks
	{
		/// <summary>
		/// A report may start no earlier than the earliest time the statistics database holds.
		/// </summary>
		public static bool IsStartTimeValid(DateTime start)
		{
			return start >= SqlDateTime.MinValue.Value;
		}
	}
}
