using System;
using Enterprise.Common.Aspects;
using Enterprise.Statistics;
using Statistics.Reports;

namespace BusinessRules.Antispam.ContentReputation.Statistics
{
	/// <summary>
	/// The anti-spam statistics of deferred messages, rescanned once their content reputation is
	/// known: how many, and of what size, got a verdict on a server.
	/// </summary>
	[Serializable]
	[AutoToString]
	[StatisticsComponent("AntispamDeferredStatisticsSchema")]
	public class AntispamDeferredStatisticsComponentData
	{
		public AntispamDeferredStatisticsComponentData(AntispamStatisticsVerdict verdict, string serverIdentifier, long size, long count = 1)
		{
			Verdict = verdict;
			ServerIdentifier = serverIdentifier;
			Size = size;
			Count = count;
		}

		[Key]
		public AntispamStatisticsVerdict Verdict { get; set; }

		[Key]
		public string ServerIdentifier { get; set; }

		[Accumulator]
		public long Count { get; set; }

		[Accumulator]
		public long Size { get; set; }
	}
}
