/*
 * Plugs the detailed-incidents report into the generic DLP report pipeline. It names its report
 * type and hands the base class's two build hooks to injected builders. The model builder turns
 * the settings, a date-only period and the creation time zone into a DetailedIncidentsReportModel.
 * The report builder turns that model and a report name into a Report. This class adds no state
 * beyond the two builders.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    public class DlpIncidentsDetailedReportCreator<TIncidentModel> : 
        DlpReportCreator<DetailedIncidentsReportModel<TIncidentModel>, IDlpIncidentsBasedReportSettings>, IDlpIncidentsDetailedReportCreator
                where TIncidentModel : IncidentModelBase
    {
        /// <summary>
        /// Both builders are injected without null checks. A missing builder fails only when its
        /// hook is first called.
        /// </summary>
        private readonly IDlpIncidentsDetailedReportModelBuilder<TIncidentModel> _reportModelBuilder;
        private readonly IDlpIncidentsDetailedReportBuilder<TIncidentModel> _reportBuilder;

        public DlpIncidentsDetailedReportCreator(IDlpIncidentsDetailedReportModelBuilder<TIncidentModel> reportModelBuilder,
                                                 IDlpIncidentsDetailedReportBuilder<TIncidentModel> reportBuilder,
                                                 DlpReportCreatorArguments dlpReportCreatorArguments,
                                                 IReactiveEventPublisher<ReportLoggingEvents> reactiveEventPublisher) 
                                                    : base(dlpReportCreatorArguments, reactiveEventPublisher)
        {
            _reportModelBuilder = reportModelBuilder;
            _reportBuilder = reportBuilder;
        }

        /// <summary>
        /// This identifies the report as DetailedIncidents to the base creator.
        /// </summary>
        protected override DlpReportType ReportType { get { return DlpReportType.DetailedIncidents; } }

        protected override DetailedIncidentsReportModel<TIncidentModel> BuildReportModel(IDlpIncidentsBasedReportSettings reportSettings, 
                                                                                         ReportPeriod reportPeriodWithOnlyDateComponent, 
                                                                                         TimeZoneInfo reportCreationTimeZone)
        {
            // Passes the inputs straight through, so the period already carries only its date
            // component.
            return _reportModelBuilder.Build(reportSettings, reportPeriodWithOnlyDateComponent, reportCreationTimeZone);
        }

        protected override Report BuildReport(string reportName, DetailedIncidentsReportModel<TIncidentModel> reportModel)
        {
            // The model passed in is the one returned by BuildReportModel.
            return _reportBuilder.Build(reportName, reportModel);
        }
    }
}
