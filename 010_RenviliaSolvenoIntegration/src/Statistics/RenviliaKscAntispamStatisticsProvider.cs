/*
 * Supplies antispam summary statistics. The base class loads scan-result report data, and this
 * class translates the product's antispam verdicts into the summary verdict enum. The constructor
 * builds the translation table once with StatisticsMapper; each MapVerdict call names one target
 * verdict followed by the source verdicts it covers. ConvertToTargetStatistics wraps the mapped
 * result in RenviliaAntispamStatistics.
 */
using BusinessRules.Antispam.Statistics;
using Enterprise.Configuration;
using Enterprise.Ksc.Integration.Statistics;
using Enterprise.Statistics.Reports.Model;
using Enterprise.Statistics.Schema;
using Renvilia.Solveno.Integration.Interfaces.Statistics;
using Statistics.Automation;
using Statistics.Reports.Model;
using System.Diagnostics.CodeAnalysis;

namespace Renvilia.Solveno.Integration.Statistics
{
	public sealed class RenviliaKscAntispamStatisticsProvider : RenviliaKscStatisticsProviderBase<RenviliaAntispamStatistics>, IRenviliaKscAntispamStatisticsProvider
	{
		/// <summary>
		/// Built in the constructor and only read afterwards, so one table serves every
		/// GetStatistics call on this instance.
		/// </summary>
		private readonly StatisticsMapper<RenviliaAntispamSummaryStatisticsVerdict, AntispamVerdictForStatistics, global::Statistics.Reports.Model.ScanResultReportStatisticsDataItem> _antispamStatisticsMapper;

		public RenviliaKscAntispamStatisticsProvider(IServerReportStatisticsDataLoader statisticsLoader, StatisticsSchema antispamStatisticsSchema, IConfigurationManager configurationManager)
			: base(statisticsLoader, antispamStatisticsSchema, configurationManager)
		{
			_antispamStatisticsMapper =
				new StatisticsMapper<RenviliaAntispamSummaryStatisticsVerdict, AntispamVerdictForStatistics, global::Statistics.Reports.Model.ScanResultReportStatisticsDataItem>()
					.MapVerdict(RenviliaAntispamSummaryStatisticsVerdict.Clean, AntispamVerdictForStatistics.Ham)
					.MapVerdict(RenviliaAntispamSummaryStatisticsVerdict.Spam, AntispamVerdictForStatistics.Spam)
					.MapVerdict(RenviliaAntispamSummaryStatisticsVerdict.ProbableSpam, AntispamVerdictForStatistics.ProbableSpam)
					.MapVerdict(RenviliaAntispamSummaryStatisticsVerdict.Formal, AntispamVerdictForStatistics.Formal)
					.MapVerdict(RenviliaAntispamSummaryStatisticsVerdict.Blacklisted, AntispamVerdictForStatistics.Blacklisted)
					.MapVerdict(RenviliaAntispamSummaryStatisticsVerdict.Trusted, AntispamVerdictForStatistics.Trusted)
					.MapVerdict(RenviliaAntispamSummaryStatisticsVerdict.MassMail, AntispamVerdictForStatistics.MassMail)
					.MapVerdict(RenviliaAntispamSummaryStatisticsVerdict.Phishing, AntispamVerdictForStatistics.Phishing)
					.MapVerdict(RenviliaAntispamSummaryStatisticsVerdict.NotScannedByError, AntispamVerdictForStatistics.HamMaybe, AntispamVerdictForStatistics.Unchecked);
		}

		[SuppressMessage("ReSharper", "StyleCop.SA1626")]
		protected override RenviliaAntispamStatistics ConvertToTargetStatistics(GenericReportStatisticsData<ScanResultReportStatisticsDataItem> statisticsData)
		{
			// Called by the base GetStatistics right after loading. The mapper's output goes
			// straight into the statistics constructor with no further filtering.
			RenviliaAntispamStatistics result = new RenviliaAntispamStatistics(_antispamStatisticsMapper.MapToKscStatistics(statisticsData));
			return result;
		}
	}
}
