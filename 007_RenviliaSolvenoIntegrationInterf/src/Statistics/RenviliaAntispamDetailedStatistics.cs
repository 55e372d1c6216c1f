/*
 * Serializable detailed anti-spam statistics, holding KscStatistics items keyed by
 * RenviliaAntispamDetailedStatisticsVerdict; unsealed, unlike the summary classes.
 */
using System;
using Enterprise.Ksc.Integration.Statistics;

namespace Renvilia.Solveno.Integration.Interfaces.Statistics
{
	[Serializable]
	public class RenviliaAntispamDetailedStatistics : KscStatistics<RenviliaAntispamDetailedStatisticsVerdict>
	{
		/// <summary>
		/// The parameterless form starts with an empty item array, not null.
		/// </summary>
		public RenviliaAntispamDetailedStatistics() : base(new KscStatisticsItem<RenviliaAntispamDetailedStatisticsVerdict>[] { /* Nothing. */ })
		{
		}

		public RenviliaAntispamDetailedStatistics(KscStatisticsItem<RenviliaAntispamDetailedStatisticsVerdict>[] items) : base(items)
		{
		}
	}
}
