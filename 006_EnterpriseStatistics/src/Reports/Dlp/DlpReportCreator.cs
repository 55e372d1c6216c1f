/*
 * Defines the shared flow for creating a DLP report: subclasses supply the report type, how to
 * build a model from settings and a period, and how to turn that model into a report. CreateReport
 * runs these steps inside a creation guard, then stores the report, publishes a built event and
 * hands the report to the email sender. Failures are logged for support and rethrown as a readable
 * error. The second overload first reads the settings from serialized storage and converts the
 * period and time zone.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Notifications;
using Enterprise.Scheduling;

namespace Enterprise.Statistics.Reports.Dlp
{
    public abstract class DlpReportCreator<TReportModel, TDlpReportSettings> : IDlpReportCreator<TDlpReportSettings>, IDlpReportCreatorService<TDlpReportSettings>
        where TReportModel : DlpReportModelBase
        where TDlpReportSettings : ICommonDlpReportSettings
    {
        public Report CreateReport(
            String reportName, TDlpReportSettings reportSettings, ReportPeriod reportPeriod, TimeZoneInfo reportCreationTimeZone)
        {
            // An exception passed to the handler is logged in full and then replaced by a
            // human-readable exception meant to cross WCF; the handler never returns normally, so
            // the result only ever comes from the guarded path.
            Report result = ExceptionHandling.CriticalExceptionSafeHandle(
                () => _dlpReportCreatorArguments.ReportCreationGuard.ExecuteGuarded(() =>
                    {
                        TReportModel reportModel = BuildReportModel(reportSettings, reportPeriod, reportCreationTimeZone);
                        Report report = BuildReport(reportName, reportModel);

                        // Storing comes before publishing and emailing, so if storing throws, no
                        // event is published and no email is sent.
                        _dlpReportCreatorArguments.ReportStorer.StoreReport(report, reportPeriod, ReportType);

                        _reactiveEventPublisher.Publish(ReportLoggingEvents.ReportWasBuilt, reportModel);

                        // The model's local creation date is passed to the email sender along with
                        // the notification settings.
                        _dlpReportCreatorArguments.EmailSender.AsyncSendReport(report, reportSettings.NotificationSettings, reportModel.LocalCreationDate);

                        return report;
                    }),
                new Func<Exception, Report>(exception =>
                    {
                        _dlpReportCreatorArguments.SupportInformationLogger.Log(exception.ToString());

                        throw ExceptionHandling.CreateGettingThroughWcfHumanReadableException(
                            _dlpReportCreatorArguments.ReportCreationErrorMessageProvider.GetReportCreationErrorMessage(exception));
                    }));

            return result;
        }
        public Report CreateReport(
            String reportName, SerializableSubsetStorage<TDlpReportSettings> reportSettingsStorage,
            ReportPeriod reportPeriod, SerializableTimeZoneInfo reportCreationTimeZone)
        {
            TDlpReportSettings dlpReportSettings = reportSettingsStorage.GetSubset(_dlpReportCreatorArguments.SubsetSerializerProvider);
            // Before delegating, the period is reduced to its date-only quick-report interval and
            // the serializable time zone is cast to TimeZoneInfo; the first overload passes its
            // period to BuildReportModel unchanged.
            Report result = CreateReport(reportName, dlpReportSettings, reportPeriod.GetQuickReportIntervalWithOnlyDateComponent(), (TimeZoneInfo)reportCreationTimeZone);

            return result;
        }

        
        
        protected DlpReportCreator(DlpReportCreatorArguments dlpReportCreatorArguments, IReactiveEventPublisher<ReportLoggingEvents> reactiveEventPublisher)
        {
            _dlpReportCreatorArguments = dlpReportCreatorArguments;
            _reactiveEventPublisher = reactiveEventPublisher;
        }

        protected abstract DlpReportType ReportType { get; }
        protected abstract TReportModel BuildReportModel(
            TDlpReportSettings reportSettings, ReportPeriod reportPeriodWithOnlyDateComponent, TimeZoneInfo reportCreationTimeZone);
        protected abstract Report BuildReport(String reportName, TReportModel reportModel);
        
        
        private readonly DlpReportCreatorArguments _dlpReportCreatorArguments;
        private readonly IReactiveEventPublisher<ReportLoggingEvents> _reactiveEventPublisher;
    }
}
