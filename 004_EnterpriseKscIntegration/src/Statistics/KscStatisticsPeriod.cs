/*
 * Holds an immutable start and end time for a statistics period; the constructor checks neither
 * ordering nor DateTimeKind.
 */
using System;

namespace Enterprise.Ksc.Integration.Statistics
{
	public sealed class KscStatisticsPeriod
	{
		public KscStatisticsPeriod(DateTime fromUtc, DateTime toUtc)
		{
			FromUtc = fromUtc;
			ToUtc = toUtc;
		}

		public DateTime FromUtc { get; }

		public DateTime ToUtc { get; }
	}
}
