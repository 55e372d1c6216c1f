/*
 * Builds one finished report from a report name and its settings. It resolves the schedule's time
 * zone, works out the reported period in that zone and trims the period to dates. It then hands
 * all of this to the injected creator, the only part that depends on the report kind.
 */
using System;

using PostSharp.Patterns.Contracts;

using Enterprise.Common;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.Subsets.Statistics;

namespace Enterprise.Statistics.Reports.Dlp.ReportGenerationTasks
{
	public sealed class DlpReportGenerator<TDlpReportSettings> : IDlpReportGenerator<TDlpReportSettings>
		where TDlpReportSettings : ICommonDlpReportSettings
	{
		private readonly ITimeZoneInfoSubsetManager _timeZoneManager;
		private readonly IDlpReportGenerationTaskScheduleSettings _schedule;
		private readonly IFormatProvider _formatProvider;
		private readonly IDlpReportCreator<TDlpReportSettings> _dlpReportCreator;

		[MethodReturnIsNotNull]
		public DlpReportGenerator([NotNull] ITimeZoneInfoSubsetManager timeZoneManager, [NotNull] IDlpReportGenerationTaskScheduleSettings schedule,
			[NotNull] IFormatProvider formatProvider, [NotNull] IDlpReportCreator<TDlpReportSettings> dlpReportCreator)
		{
			_timeZoneManager = timeZoneManager;
			_schedule = schedule;
			_formatProvider = formatProvider;
			_dlpReportCreator = dlpReportCreator;
		}

		[NotNull]
		public Report Generate([NotEmpty] string reportName, [NotNull] TDlpReportSettings dlpReportSettings)
		{
			// The time provider and the TimeZoneInfo both come from the same ScheduleTimeZone
			// subset, so the period is computed in one zone and the report is stamped in that same
			// zone. The period keeps only its date component before the creator receives it.
			return _dlpReportCreator.CreateReport(reportName, dlpReportSettings, _schedule.CalculateReportedPeriod(_timeZoneManager.GetTimeProviderForTimeZone(_schedule.ScheduleTimeZone), _formatProvider).GetTaskGeneratedReportIntervalWithOnlyDateComponent(), _timeZoneManager.GetTimeZoneFromSubset(_schedule.ScheduleTimeZone));
		}
	}
}
