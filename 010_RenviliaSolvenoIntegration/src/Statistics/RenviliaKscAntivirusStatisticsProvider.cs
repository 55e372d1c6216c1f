/*
 * Supplies antivirus summary statistics by taking the scan-result report data that the base class
 * loads and mapping engine antivirus verdicts onto five summary verdicts. The table matches the
 * detailed provider's, plus one extra Clean entry fed by CleanObjectVerdict.
 * ConvertToTargetStatistics wraps the mapped result in RenviliaAntivirusStatistics.
 */
using Enterprise.Configuration;
using Enterprise.Ksc.Integration.Statistics;
using Enterprise.Statistics.Reports.Model;
using Enterprise.Statistics.Schema;
using Renvilia.Solveno.Integration.Interfaces.Statistics;
using Statistics.Automation;
using Statistics.Reports;
using Statistics.Reports.Model;
using System.Diagnostics.CodeAnalysis;

namespace Renvilia.Solveno.Integration.Statistics
{
	public sealed class RenviliaKscAntivirusStatisticsProvider : RenviliaKscStatisticsProviderBase<RenviliaAntivirusStatistics>, IRenviliaKscAntivirusStatisticsProvider
	{
		/// <summary>
		/// Built once in the constructor and only read in ConvertToTargetStatistics.
		/// </summary>
		private readonly StatisticsMapper<RenviliaAntivirusSummaryStatisticsVerdict, AntivirusStatisticsVerdict, global::Statistics.Reports.Model.ScanResultReportStatisticsDataItem> _antivirusStatisticsMapper;

		public RenviliaKscAntivirusStatisticsProvider(IServerReportStatisticsDataLoader statisticsLoader, StatisticsSchema antivirusStatisticsSchema, IConfigurationManager configurationManager)
			: base(statisticsLoader, antivirusStatisticsSchema, configurationManager)
		{
			_antivirusStatisticsMapper =
				new StatisticsMapper<RenviliaAntivirusSummaryStatisticsVerdict, AntivirusStatisticsVerdict, global::Statistics.Reports.Model.ScanResultReportStatisticsDataItem>()
					.MapVerdict(RenviliaAntivirusSummaryStatisticsVerdict.Clean, AntivirusStatisticsVerdict.CleanObjectVerdict)
					.MapVerdict(RenviliaAntivirusSummaryStatisticsVerdict.InfectedOrSuspicious, AntivirusStatisticsVerdict.InfectedObjectVerdict, AntivirusStatisticsVerdict.DisinfectedObjectVerdict, AntivirusStatisticsVerdict.SuspectedObjectVerdict)
					.MapVerdict(RenviliaAntivirusSummaryStatisticsVerdict.PasswordProtected, AntivirusStatisticsVerdict.ProtectedObjectVerdict)
					.MapVerdict(RenviliaAntivirusSummaryStatisticsVerdict.DetectedByAttachmentFiltering, AntivirusStatisticsVerdict.AttachmentFilteringVerdict)
					.MapVerdict(RenviliaAntivirusSummaryStatisticsVerdict.NotScannedByError, AntivirusStatisticsVerdict.Failure, AntivirusStatisticsVerdict.TimedOut, AntivirusStatisticsVerdict.LicenseViolationVerdict, AntivirusStatisticsVerdict.BasesFailureVerdict);
		}

		[SuppressMessage("ReSharper", "StyleCop.SA1626")]
		protected override RenviliaAntivirusStatistics ConvertToTargetStatistics(GenericReportStatisticsData<ScanResultReportStatisticsDataItem> statisticsData)
		{
			//0	clean				чисто
			//1	infected			обнаружен вирус
			//2	encrypted			зашифрованный объект
			//3	filtered			обнаружен и отфильтрован
			//4	error				объект не проверен из-за ошибки
			RenviliaAntivirusStatistics result = new RenviliaAntivirusStatistics(_antivirusStatisticsMapper.MapToKscStatistics(statisticsData));
			return result;
		}
	}
}
