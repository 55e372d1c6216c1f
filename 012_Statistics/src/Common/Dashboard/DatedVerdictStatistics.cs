using System;

namespace Common.Dashboard
{
	/// <summary>
	/// Dashboard statistics of one day.
	/// </summary>
	public sealed class DatedVerdictStatistics
	{
		public DatedVerdictStatistics(DateTime date, VerdictStatistics statistics)
		{
			Date = date;
			Statistics = statistics;
		}

		public DateTime Date { get; }

		public VerdictStatistics Statistics { get; }
	}
}
