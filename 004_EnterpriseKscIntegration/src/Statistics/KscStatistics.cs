/*
 * An XML-serializable abstract base that holds an array of per-verdict statistics items;
 * subclasses pass the items to the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Enterprise.Ksc.Integration.Statistics
{
	[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "Xml Serialization first of all.")]
	[Serializable]
	public abstract class KscStatistics<TKscVerdict> where TKscVerdict : struct
	{
		protected KscStatistics(KscStatisticsItem<TKscVerdict>[] items)
		{
			Items = items;
		}

		public KscStatisticsItem<TKscVerdict>[] Items { get; set; }
	}
}
