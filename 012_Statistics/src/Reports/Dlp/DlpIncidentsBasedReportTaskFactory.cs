/*
 * Creates scheduled tasks for incident-based DLP reports. The base class receives the logger, the
 * resource provider and the settings-subset accessor. This class supplies only the per-task step:
 * it asks the generator factory for a generator matching the task's schedule and report type. It
 * then wraps that generator in a DlpReportGenerationTask, together with the task name and the
 * report settings.
 */
using System;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Scheduling;
using Enterprise.Statistics;
using Enterprise.Statistics.Reports;
using Enterprise.Statistics.Reports.Dlp.ReportGenerationTasks;

namespace Statistics.Reports.Dlp
{
	public sealed class DlpIncidentsBasedReportTaskFactory
		: ReportGenerationTaskFactoryBase<IDlpIncidentsBasedReportGenerationTaskSettingsSubset, IDlpIncidentsBasedReportGenerationTaskSettings>
	{
		private readonly DlpIncidentsBasedReportGeneratorFactory _reportGeneratorFactory;

		public DlpIncidentsBasedReportTaskFactory(
				IComponentLogger<ReportLoggingEvents> logger,
				IResourceProvider resourceProvider,
				Func<IDlpIncidentsBasedReportGenerationTaskSettingsSubset> getReportGenerationTasksSubset,
				DlpIncidentsBasedReportGeneratorFactory reportGeneratorFactory)
			: base(logger, resourceProvider, getReportGenerationTasksSubset)
		{
			_reportGeneratorFactory = reportGeneratorFactory;
		}

		protected override ITask CreateReportGenerationTask(IDlpIncidentsBasedReportGenerationTaskSettings taskSettings)
		{
			// Unlike the KPI factory, this one passes the report type to the generator factory
			// along with the schedule settings.
			var reportGenerator = _reportGeneratorFactory.CreateReportGenerator(
				taskSettings.ReportGenerationTaskScheduleSettings,
				taskSettings.ReportType);

			// The task's generic argument is IDlpIncidentsBasedReportSettings.
			return new DlpReportGenerationTask<IDlpIncidentsBasedReportSettings>(
				taskSettings.Name,
				taskSettings.DlpReportSettings,
				reportGenerator);
		}
	}
}
