/*
 * Serializable, sealed summary anti-virus statistics, keyed by
 * RenviliaAntivirusSummaryStatisticsVerdict.
 */
using System;
using Enterprise.Ksc.Integration.Statistics;

namespace Renvilia.Solveno.Integration.Interfaces.Statistics
{
	[Serializable]
	public sealed class RenviliaAntivirusStatistics : KscStatistics<RenviliaAntivirusSummaryStatisticsVerdict>
	{
		/// <summary>
		/// Chains to the item constructor with an empty array, so both constructors take one path.
		/// </summary>
		public RenviliaAntivirusStatistics() : this(new KscStatisticsItem<RenviliaAntivirusSummaryStatisticsVerdict>[] { /* Nothing. */ })
		{
		}

		public RenviliaAntivirusStatistics(KscStatisticsItem<RenviliaAntivirusSummaryStatisticsVerdict>[] items) : base(items)
		{
		}
	}
}
