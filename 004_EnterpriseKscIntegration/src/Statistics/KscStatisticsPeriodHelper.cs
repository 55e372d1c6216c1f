/*
 * Splits a statistics period into consecutive periods of equal length, using the quantum from
 * StatisticsPeriodQuantumCalculator.
 */
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Ksc.Integration.Statistics
{
	public static class KscStatisticsPeriodHelper
	{
		public static KscStatisticsPeriod[] SplitPeriod(KscStatisticsPeriod totalKscStatisticsPeriod, int numberOfPieces)
		{
			return SplitByPieces(totalKscStatisticsPeriod, numberOfPieces).ToArray();
		}

		private static IEnumerable<KscStatisticsPeriod> SplitByPieces(KscStatisticsPeriod total, int numberOfPieces)
		{
			// Pieces start at FromUtc and advance by one quantum while the start is before ToUtc;
			// for example, 10 ticks into 3 pieces gives a quantum of 3 and pieces starting at 0,
			// 3, 6 and 9, with the last ending at 12.
			var quantum = StatisticsPeriodQuantumCalculator.CalculateQuantum(total.FromUtc, total.ToUtc, numberOfPieces);
			var time = total.FromUtc;
			// If FromUtc is not before ToUtc, no periods are produced.
			while (time < total.ToUtc)
			{
				yield return new KscStatisticsPeriod(time, time + quantum);
				time += quantum;
			}
		}
	}
}
