/*
 * Supplies detailed antivirus statistics. The base class loads scan-result report data for the
 * requested time frame, and this class maps the engine's antivirus verdicts onto four detailed
 * verdicts. Several source verdicts can share one target, so the table is many-to-one.
 * CleanObjectVerdict is not listed in this mapper, unlike in the summary provider.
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
	public class RenviliaKscAntivirusDetailedStatisticsProvider : RenviliaKscStatisticsProviderBase<RenviliaAntivirusDetailedStatistics>, IRenviliaKscAntivirusDetailedStatisticsProvider
	{
		/// <summary>
		/// Fixed at construction, so the same many-to-one table is reused on every call.
		/// </summary>
		private readonly StatisticsMapper<RenviliaAntivirusDetailedStatisticsVerdict, AntivirusStatisticsVerdict, global::Statistics.Reports.Model.ScanResultReportStatisticsDataItem> _antivirusStatisticsMapper;

		public RenviliaKscAntivirusDetailedStatisticsProvider(IServerReportStatisticsDataLoader statisticsLoader, StatisticsSchema antivirusStatisticsSchema, IConfigurationManager configurationManager)
			: base(statisticsLoader, antivirusStatisticsSchema, configurationManager)
		{
			_antivirusStatisticsMapper =
				new StatisticsMapper<RenviliaAntivirusDetailedStatisticsVerdict, AntivirusStatisticsVerdict, global::Statistics.Reports.Model.ScanResultReportStatisticsDataItem>()
					.MapVerdict(RenviliaAntivirusDetailedStatisticsVerdict.InfectedOrSuspicious, AntivirusStatisticsVerdict.InfectedObjectVerdict, AntivirusStatisticsVerdict.DisinfectedObjectVerdict, AntivirusStatisticsVerdict.SuspectedObjectVerdict)
					.MapVerdict(RenviliaAntivirusDetailedStatisticsVerdict.PasswordProtected, AntivirusStatisticsVerdict.ProtectedObjectVerdict)
					.MapVerdict(RenviliaAntivirusDetailedStatisticsVerdict.DetectedByAttachmentFiltering, AntivirusStatisticsVerdict.AttachmentFilteringVerdict)
					.MapVerdict(RenviliaAntivirusDetailedStatisticsVerdict.NotScannedByError, AntivirusStatisticsVerdict.Failure, AntivirusStatisticsVerdict.TimedOut, AntivirusStatisticsVerdict.LicenseViolationVerdict, AntivirusStatisticsVerdict.BasesFailureVerdict);
		}

		[SuppressMessage("ReSharper", "StyleCop.SA1626")]
		protected override RenviliaAntivirusDetailedStatistics ConvertToTargetStatistics(GenericReportStatisticsData<ScanResultReportStatisticsDataItem> statisticsData)
		{
			//0	infected			обнаружен вирус
			//1	encrypted			зашифрованный объект
			//2	filtered			обнаружен и отфильтрован
			//3	error				объект не проверен из-за ошибки
			RenviliaAntivirusDetailedStatistics result = new RenviliaAntivirusDetailedStatistics(_antivirusStatisticsMapper.MapToKscStatistics(statisticsData));
			return result;
		}
	}
}
