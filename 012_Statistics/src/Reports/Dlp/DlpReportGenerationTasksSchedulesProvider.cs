/*
 * Builds time-zone-aware generation schedules for DLP report tasks, but only when this server is
 * the one named in the DLP management server settings. Three write-only properties receive
 * configuration subsets; each setter stores its piece and then rebuilds the whole schedule set
 * from incidents-based and KPI tasks together. Until they are set, the base holds an empty
 * schedule list.
 */
namespace Statistics.Reports.Dlp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;

    using Configuration.SecurityForExchange.Dlp;

    using Enterprise.Common.Collections;
    using Enterprise.Configuration.Subsets.Dlp.Reports;
    using Enterprise.Common;
    using Enterprise.Statistics.Reports;
    using Enterprise.Configuration.Subsets;
    using Enterprise.Scheduling;
    using Enterprise.Configuration.Subsets.Scheduling;
    using Enterprise.Common.Scheduling;
    using Enterprise.Statistics.Reports.Dlp;

    using Enterprise.Common.ExtensionAlgorithms;

    #region Type: DlpReportGenerationTasksSchedulesProvider

    public sealed class DlpReportGenerationTasksSchedulesProvider : TimeZoneAwareScheduleProvider
    {
        /// <summary>
        /// Set from the management server subset; when false, no DLP task gets a schedule on this
        /// server.
        /// </summary>
        private bool _isThisServerResponsibleForDlpReports;

        private IEnumerable<IDlpIncidentsBasedReportGenerationTaskSettings> _dlpIncidentsBasedReportTasksSchedules;
                
        private IEnumerable<IDlpKpiReportGenerationTaskSettings> _dlpKpiReportTasksSchedules;

        private readonly NextTimeCalculatorFactory _nextTimeCalculatorFactory;

        /// <summary>
        /// This machine's FQDN, compared against the configured DLP management server.
        /// </summary>
        private readonly string _serverFqdn;

        private readonly ITimeZoneInfoSubsetManager _timeZoneManager;

        /// <summary>
        /// Starts with no schedules; the setters must supply settings before any task is scheduled.
        /// </summary>
        public DlpReportGenerationTasksSchedulesProvider(
            NextTimeCalculatorFactory nextTimeCalculatorFactory,
            string serverFqdn,
            ITimeZoneInfoSubsetManager timeZoneManager)
            : base(Enumerable.Empty<TimeZoneAwareTaskSchedule>())
        {
            _nextTimeCalculatorFactory = nextTimeCalculatorFactory;
            _serverFqdn = serverFqdn;
            _timeZoneManager = timeZoneManager;
        }

        /// <summary>
        /// Write-only; reading throws NotSupportedException.
        /// </summary>
        public IDlpManagementServerSubset DlpManagementServerSubset
        {
            // It is not a member of Exchange interface
            get { throw new NotSupportedException(); }

            set
            {
                // Case-insensitive match, so "Server1" and "SERVER1" count as the same host.
                _isThisServerResponsibleForDlpReports = value.ServerFqdn.EqualsIgnoreCase(_serverFqdn);

                OnSettingsChanged();
            }
        }

        public IDlpIncidentsBasedReportGenerationTaskSettingsSubset DlpIncidentBasedReportBasedTasksSubset
        {
            // It is not a member of Exchange interface
            get { throw new NotSupportedException(); }

            set
            {
                _dlpIncidentsBasedReportTasksSchedules = value.Items;

                OnSettingsChanged();
            }
        }

        public IDlpKpiReportGenerationTaskSettingsSubset DlpKpiReportBasedTasksSubset
        {
            // It is not a member of Exchange interface
            get { throw new NotSupportedException(); }

            set
            {
                _dlpKpiReportTasksSchedules = value.Items;

                OnSettingsChanged();
            }
        }

        private void OnSettingsChanged()
        {
            // Incidents-based tasks come first, then KPI tasks; the two task lists are read only
            // when this server is responsible, otherwise an empty task set is passed on.
            var dlpTasks = _isThisServerResponsibleForDlpReports
                ? _dlpIncidentsBasedReportTasksSchedules.StaticCast<IDlpReportGenerationTaskSettings>()
                    .Concat(_dlpKpiReportTasksSchedules.StaticCast<IDlpReportGenerationTaskSettings>())
                : Enumerable.Empty<IDlpReportGenerationTaskSettings>();

            UpdateTaskSchedules(dlpTasks);
        }

        private TimeZoneAwareTaskSchedule CreateTaskSchedule(IDlpReportGenerationTaskSettings task)
        {
            // Each schedule pairs a next-time calculator built from the task's schedule settings
            // and enabled flag with the task Id and a clock in the task's own time zone.
            return new TimeZoneAwareTaskSchedule(
                _nextTimeCalculatorFactory.CreateNextTimeCalculator(task.ReportGenerationTaskScheduleSettings, task.IsEnabled),
                task.Id,
                GetTimeProviderForSchedule(task));
        }

        private ICurrentTimeProvider GetTimeProviderForSchedule(IDlpReportGenerationTaskSettings taskSettings)
        {
            return _timeZoneManager.GetTimeProviderForTimeZone(taskSettings.ReportGenerationTaskScheduleSettings.ScheduleTimeZone);
        }

        private void UpdateTaskSchedules(IEnumerable<IDlpReportGenerationTaskSettings> taskSchedules)
        {
            // Select is deferred, so schedules are created only when the sequence is enumerated.
            SetSchedules(taskSchedules.Select(CreateTaskSchedule));
        }
    }

    #endregion
}
