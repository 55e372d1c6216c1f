/*
 * Supplies detailed antispam statistics for KSC. The base class loads the report data, and this
 * class converts it with a verdict mapper built once in the constructor. Seven verdicts map one to
 * one. The error verdict collects two source verdicts, so results that were not analyzed and
 * results that hit the time limit land together.
 */
using BusinessRules.Antispam.Statistics;
using Enterprise.Configuration;
using Enterprise.Ksc.Integration.Statistics;
using Enterprise.Statistics.Reports.Model;
using Enterprise.Statistics.Schema;
using global::Statistics.Automation;
using global::Statistics.Reports.Model;
using Renvilia.Solveno.Integration.Interfaces.Statistics;

namespace Renvilia.Solveno.Integration.Statistics
{
	public sealed class RenviliaKscAntispamDetailedStatisticsProvider : RenviliaKscStatisticsProviderBase<RenviliaAntispamDetailedStatistics>, IRenviliaKscAntispamDetailedStatisticsProvider
	{
		/// <summary>
		/// Built once and reused for every conversion. It holds the only link from KSC verdicts to
		/// internal antispam verdicts.
		/// </summary>
		private readonly StatisticsMapper<RenviliaAntispamDetailedStatisticsVerdict, AntispamVerdictForStatistics, ScanResultReportStatisticsDataItem>
			_antispamStatisticsMapper;
		public RenviliaKscAntispamDetailedStatisticsProvider(IServerReportStatisticsDataLoader statisticsLoader,
			StatisticsSchema antispamStatisticsSchema, IConfigurationManager configurationManager)
			: base(statisticsLoader, antispamStatisticsSchema, configurationManager)
		{
			_antispamStatisticsMapper = new StatisticsMapper<RenviliaAntispamDetailedStatisticsVerdict, AntispamVerdictForStatistics, ScanResultReportStatisticsDataItem>()
				.MapVerdict(RenviliaAntispamDetailedStatisticsVerdict.Spam, AntispamVerdictForStatistics.Spam)
				.MapVerdict(RenviliaAntispamDetailedStatisticsVerdict.ProbableSpam, AntispamVerdictForStatistics.ProbableSpam)
				.MapVerdict(RenviliaAntispamDetailedStatisticsVerdict.Formal, AntispamVerdictForStatistics.Formal)
				.MapVerdict(RenviliaAntispamDetailedStatisticsVerdict.Blacklisted, AntispamVerdictForStatistics.Blacklisted)
				.MapVerdict(RenviliaAntispamDetailedStatisticsVerdict.Trusted, AntispamVerdictForStatistics.Trusted)
				.MapVerdict(RenviliaAntispamDetailedStatisticsVerdict.MassMail, AntispamVerdictForStatistics.MassMail)
				.MapVerdict(RenviliaAntispamDetailedStatisticsVerdict.Phishing, AntispamVerdictForStatistics.Phishing)
				.MapVerdict(RenviliaAntispamDetailedStatisticsVerdict.NotScannedByError, AntispamVerdictForStatistics.NotAnalyzed, AntispamVerdictForStatistics.AnalyzedTimeLimitExceeded);
		}

		/// <summary>
		/// Override of the base conversion step. The mapper output is wrapped directly, so the
		/// result has exactly the verdicts mapped above.
		/// </summary>
		protected override RenviliaAntispamDetailedStatistics ConvertToTargetStatistics(GenericReportStatisticsData<ScanResultReportStatisticsDataItem> statisticsData)
		{
			return new RenviliaAntispamDetailedStatistics(_antispamStatisticsMapper.MapToKscStatistics(statisticsData));
		}
	}
}
