using System;
using Common.Statistics;
using Enterprise.Common.Aspects;
using Enterprise.Statistics;
using Statistics.Reports;

namespace BusinessRules.Antivirus
{
	/// <summary>
	/// The antivirus statistics of scanned objects: how many, and of what size, got a verdict on a
	/// server, by where they were scanned.
	/// </summary>
	[Serializable]
	[AutoToString]
	[StatisticsComponent("AntivirusStatisticsSchema")]
	public class AntivirusStatisticsComponentData
	{
		public AntivirusStatisticsComponentData(AntivirusStatisticsVerdict verdict, AntivirusStatisticsElementSource source, string serverIdentifier, long size, long count = 1)
		{
			Verdict = verdict;
			Source = source;
			ServerIdentifier = serverIdentifier;
			Size = size;
			Count = count;
		}

		[Key]
		public AntivirusStatisticsVerdict Verdict { get; set; }

		[Key]
		public AntivirusStatisticsElementSource Source { get; set; }

		[Key]
		public string ServerIdentifier { get; set; }

		[Accumulator]
		public long Count { get; set; }

		[Accumulator]
		public long Size { get; set; }
	}
}
