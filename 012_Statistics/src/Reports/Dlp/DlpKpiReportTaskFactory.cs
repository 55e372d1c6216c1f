/*
 * Creates scheduled tasks for DLP KPI reports. The base class receives the logger, the resource
 * provider and the settings-subset accessor. This class supplies only the per-task step: it builds
 * a generator from the schedule settings and wraps it in a DlpReportGenerationTask, together with
 * the task name and the report settings.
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
	public sealed class DlpKpiReportTaskFactory
		: ReportGenerationTaskFactoryBase<IDlpKpiReportGenerationTaskSettingsSubset, IDlpKpiReportGenerationTaskSettings>
	{
		private readonly DlpKpiReportGeneratorFactory _reportGeneratorFactory;

		public DlpKpiReportTaskFactory(
			IComponentLogger<ReportLoggingEvents> logger,
			IResourceProvider resourceProvider,
			Func<IDlpKpiReportGenerationTaskSettingsSubset> getReportGenerationTasksSubset,
			DlpKpiReportGeneratorFactory reportGeneratorFactory)
			: base(logger, resourceProvider, getReportGenerationTasksSubset)
		{
			_reportGeneratorFactory = reportGeneratorFactory;
		}

		protected override ITask CreateReportGenerationTask(IDlpKpiReportGenerationTaskSettings taskSettings)
		{
			// Only the schedule settings go to the generator factory. KPI tasks pass no report
			// type.
			var reportGenerator = _reportGeneratorFactory.CreateReportGenerator(
				taskSettings.ReportGenerationTaskScheduleSettings);

			// The task is typed on ICommonDlpReportSettings instead of the incident-based settings
			// interface.
			return new DlpReportGenerationTask<ICommonDlpReportSettings>(
				taskSettings.Name,
				taskSettings.DlpReportSettings,
				reportGenerator);
		}
	}
}
