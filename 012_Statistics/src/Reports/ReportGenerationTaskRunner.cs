/*
 * Runs one configured report generation task on demand, found by its id, and returns the body of
 * the report it produced.
 */
using System;
using System.Linq;
using Common.Statistics;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common.Scheduling;

namespace Statistics.Reports
{
	public sealed class ReportGenerationTaskRunner : IReportGenerationTaskRunner
	{
		public ReportGenerationTaskRunner(	ReportGenerationTaskArguments reportGenerationTaskArguments, 
			Func<IRenviliaReportGenerationTaskScheduleSettingsSubset> getReportGenerationTasksSubset)
		{
			_getReportGenerationTasksSubset = getReportGenerationTasksSubset;
			_reportGenerationTaskArguments = reportGenerationTaskArguments;
		}

		#region IReportGenerationTaskRunner Members

		/// <summary>
		/// The task list is read fresh through the injected delegate on each call. Single throws
		/// InvalidOperationException when no task, or more than one, has the given id. The task is
		/// started with the Manual reason, and its GeneratedReport is read as soon as Execute
		/// returns.
		/// </summary>
		public string Run(string taskId)
		{
			var allTasks = _getReportGenerationTasksSubset().Items;
			var task = allTasks.Single(taskSubset => taskSubset.Id == taskId);
			var reportGenerationTask = new ReportGenerationTask(_reportGenerationTaskArguments, task);
			reportGenerationTask.Execute(TaskStartReason.Manual);

			return reportGenerationTask.GeneratedReport.Body;
		}

		#endregion


		private readonly Func<IRenviliaReportGenerationTaskScheduleSettingsSubset> _getReportGenerationTasksSubset;
		private readonly ReportGenerationTaskArguments _reportGenerationTaskArguments;
	}
}
