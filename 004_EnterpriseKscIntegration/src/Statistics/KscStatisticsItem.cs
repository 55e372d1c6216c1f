/*
 * Counts for one verdict across periods, with the count for period i at index i; the parameterless
 * constructor leaves Verdict at its default and AmountPerPeriods null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Enterprise.Ksc.Integration.Statistics
{
	[Serializable]
	public sealed class KscStatisticsItem<TKscVerdict> where TKscVerdict : struct
	{
		public KscStatisticsItem()
		{
		}

		public KscStatisticsItem(TKscVerdict verdict, int[] amountPerPeriods)
		{
			AmountPerPeriods = amountPerPeriods;
			Verdict = verdict;
		}

		public TKscVerdict Verdict { get; set; }

		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "Xml Serialization first of all.")]
		public int[] AmountPerPeriods { get; set; }
	}
}
