/*
 * Connects the users-statistics report to the shared DLP report creation base class. This class
 * supplies the report type and two steps: building the model from settings, period and time zone,
 * and turning that model into a named Report. Both steps delegate to injected builders. The
 * overrides are protected, so outside callers cannot invoke them directly and they run through the
 * base class.
 */
using Enterprise.Common.Logging.Reactive;
using Enterprise.Configuration.Subsets.Dlp.Reports;


namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
    public class DlpUsersStatisticsReportCreator : DlpReportCreator<DlpUsersStatisticsReportModel, IDlpIncidentsBasedReportSettings>,
                                                   IDlpUsersStatisticsReportCreator
    {
        private readonly IDlpUsersStatisticsReportModelBuilder _reportModelBuilder;
        private readonly IDlpUsersStatisticsReportBuilder _reportBuilder;

        public DlpUsersStatisticsReportCreator(IDlpUsersStatisticsReportModelBuilder reportModelBuilder,
                                               IDlpUsersStatisticsReportBuilder reportBuilder,
                                               DlpReportCreatorArguments dlpReportCreatorArguments,
                                               IReactiveEventPublisher<ReportLoggingEvents> reactiveEventPublisher)
            : base(dlpReportCreatorArguments, reactiveEventPublisher)
        {
            _reportModelBuilder = reportModelBuilder;
            _reportBuilder = reportBuilder;
        }

        /// <summary>
        /// Identifies this creator to the base class as the UsersStatistics report type.
        /// </summary>
        protected override DlpReportType ReportType => DlpReportType.UsersStatistics;

        protected override DlpUsersStatisticsReportModel BuildReportModel(IDlpIncidentsBasedReportSettings reportSettings,
                                                                          ReportPeriod reportPeriodWithOnlyDateComponent,
                                                                          System.TimeZoneInfo reportCreationTimeZone)
        {

            // Model building is delegated entirely, with settings, period and time zone passed
            // through unchanged.
            return _reportModelBuilder.Build(reportSettings, reportPeriodWithOnlyDateComponent, reportCreationTimeZone);
        }

        protected override Report BuildReport(string reportName, DlpUsersStatisticsReportModel reportModel)
        {
            // Rendering is delegated to the injected report builder, with the name and model
            // passed through unchanged.
            return _reportBuilder.Build(reportName, reportModel);
        }
    }
}
