/*
 * Serializable detailed anti-virus statistics, holding KscStatistics items keyed by
 * RenviliaAntivirusDetailedStatisticsVerdict; left unsealed.
 */
using System;
using Enterprise.Ksc.Integration.Statistics;

namespace Renvilia.Solveno.Integration.Interfaces.Statistics
{
	[Serializable]
	public class RenviliaAntivirusDetailedStatistics : KscStatistics<RenviliaAntivirusDetailedStatisticsVerdict>
	{
		/// <summary>
		/// The parameterless form passes an empty item array straight to the base, never null.
		/// </summary>
		public RenviliaAntivirusDetailedStatistics() : base(new KscStatisticsItem<RenviliaAntivirusDetailedStatisticsVerdict>[] { /* Nothing. */ })
		{
		}

		public RenviliaAntivirusDetailedStatistics(KscStatisticsItem<RenviliaAntivirusDetailedStatisticsVerdict>[] items) : base(items)
		{
		}
	}
}
