/*
 * Serializable, sealed summary anti-spam statistics, keyed by
 * RenviliaAntispamSummaryStatisticsVerdict.
 */
using System;
using Enterprise.Ksc.Integration.Statistics;

namespace Renvilia.Solveno.Integration.Interfaces.Statistics
{
	[Serializable]
	public sealed class RenviliaAntispamStatistics : KscStatistics<RenviliaAntispamSummaryStatisticsVerdict>
	{
		/// <summary>
		/// Chains to the item constructor with an empty array, so both paths share one
		/// initialization.
		/// </summary>
		public RenviliaAntispamStatistics() : this(new KscStatisticsItem<RenviliaAntispamSummaryStatisticsVerdict>[] { /* Nothing. */ })
		{
		}

		public RenviliaAntispamStatistics(KscStatisticsItem<RenviliaAntispamSummaryStatisticsVerdict>[] items) : base(items)
		{
		}
	}
}
