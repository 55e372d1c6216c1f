/*
 * Connects the DLP KPI report to the generic DlpReportCreator base by filling in its overrides.
 * BuildReportModel delegates to the injected model builder, which gets only the date-only period
 * and the time zone. BuildReport hands the model to DlpKpiReportBuilder to render the named
 * report. ReportType marks this creator as producing the KPI report.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Aspects;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
    public sealed class DlpKpiReportCreator : DlpReportCreator<DlpKpiReportModel, ICommonDlpReportSettings>, IDlpKpiReportCreator
    {
        private readonly IDlpKpiReportModelBuilder _reportModelBuilder;
        private readonly DlpKpiReportBuilder _reportBuilder;

        public DlpKpiReportCreator(
            [HasArgumentConditions(ArgumentConditions.NotNull)] IDlpKpiReportModelBuilder reportModelBuilder,
            [HasArgumentConditions(ArgumentConditions.NotNull)] DlpKpiReportBuilder reportBuilder,
            [HasArgumentConditions(ArgumentConditions.NotNull)] IReactiveEventPublisher<ReportLoggingEvents> reactiveEventPublisher,
            [HasArgumentConditions(ArgumentConditions.NotNull)] DlpReportCreatorArguments dlpReportCreatorArguments)
            : base(dlpReportCreatorArguments, reactiveEventPublisher)
        {
            _reportModelBuilder = reportModelBuilder;
            _reportBuilder = reportBuilder;
        }

        protected override DlpReportType ReportType => DlpReportType.Kpi;

        /// <summary>
        /// The reportSettings argument is not passed on, so the model depends only on the period
        /// and the creation time zone.
        /// </summary>
        protected override DlpKpiReportModel BuildReportModel(ICommonDlpReportSettings reportSettings, ReportPeriod reportPeriodWithOnlyDateComponent, TimeZoneInfo reportCreationTimeZone)
        {
            var dlpKpiReportModel = _reportModelBuilder.Build(
                reportPeriodWithOnlyDateComponent, 
                reportCreationTimeZone);
            return dlpKpiReportModel;
        }

        protected override Report BuildReport(string reportName, DlpKpiReportModel reportModel)
        {
            Report report = _reportBuilder.Build(reportName, reportModel);
            return report;
        }
    }
}
