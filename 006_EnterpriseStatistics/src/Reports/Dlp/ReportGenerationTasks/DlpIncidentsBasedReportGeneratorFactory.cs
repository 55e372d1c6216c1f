/*
 * Makes generators for incidents-based DLP reports. One shared time-zone manager and format
 * provider are paired with three report creators, one per report kind. CreateReportGenerator
 * combines the caller's schedule with the creator picked by report type. Each schedule gets its
 * own generator, while the creators are reused by every generator.
 */
using System;

using PostSharp.Patterns.Contracts;

using Enterprise.Common;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.Subsets.Statistics;

namespace Enterprise.Statistics.Reports.Dlp.ReportGenerationTasks
{
	public sealed class DlpIncidentsBasedReportGeneratorFactory
	{
		private readonly ITimeZoneInfoSubsetManager _timeZoneManager;
		private readonly IFormatProvider _formatProvider;

		/// <summary>
		/// All three creators share one settings interface, so only DlpReportType decides which one
		/// is used.
		/// </summary>
		private readonly IDlpReportCreator<IDlpIncidentsBasedReportSettings> _detailedIncidentsReportCreator;
		private readonly IDlpReportCreator<IDlpIncidentsBasedReportSettings> _usersStatisticsReportCreator;
		private readonly IDlpReportCreator<IDlpIncidentsBasedReportSettings> _policiesStatisticsReportCreator;

		[MethodReturnIsNotNull]
		public DlpIncidentsBasedReportGeneratorFactory([NotNull] ITimeZoneInfoSubsetManager timeZoneManager, [NotNull] IFormatProvider formatProvider,
			[NotNull] IDlpReportCreator<IDlpIncidentsBasedReportSettings> detailedIncidentsReportCreator,
			[NotNull] IDlpReportCreator<IDlpIncidentsBasedReportSettings> usersStatisticsReportCreator,
			[NotNull] IDlpReportCreator<IDlpIncidentsBasedReportSettings> policiesStatisticsReportCreator)
		{
			_timeZoneManager = timeZoneManager;
			_formatProvider = formatProvider;

			_detailedIncidentsReportCreator = detailedIncidentsReportCreator;
			_usersStatisticsReportCreator = usersStatisticsReportCreator;
			_policiesStatisticsReportCreator = policiesStatisticsReportCreator;
		}

		[NotNull]
		public DlpReportGenerator<IDlpIncidentsBasedReportSettings> CreateReportGenerator([NotNull] IDlpReportGenerationTaskScheduleSettings scheduleSettings, DlpReportType reportType)
		{
			// A new generator is built on every call and nothing is cached, so two calls with the
			// same schedule give two distinct instances that share one creator.
			return new DlpReportGenerator<IDlpIncidentsBasedReportSettings>(_timeZoneManager, scheduleSettings, _formatProvider, GetReportCreator(reportType));
		}

		[NotNull]
		private IDlpReportCreator<IDlpIncidentsBasedReportSettings> GetReportCreator(DlpReportType reportType)
		{
			// Each known value maps to exactly one creator. Any other value throws instead of
			// falling back, including a number cast to the enum that names no member, so a new
			// report type needs its own case here.
			switch (reportType)
			{
				case DlpReportType.DetailedIncidents:
					return _detailedIncidentsReportCreator;
				case DlpReportType.UsersStatistics:
					return _usersStatisticsReportCreator;
				case DlpReportType.PoliciesStatistics:
					return _policiesStatisticsReportCreator;
				default:
					throw new InvalidEnumValueException(reportType);
			}
		}
	}
}
