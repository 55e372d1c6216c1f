/*
 * Creates report generation tasks by id from a settings subset. The subset is re-read through the
 * injected delegate on every call, so each call sees whatever that delegate returns at that
 * moment. Subclasses build the real task from the matching settings, and an id with no settings
 * yields a logged no-op task instead of an error.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Enterprise.Common.Aop;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Subsets;
using Enterprise.Resources.Strings;
using Enterprise.Scheduling;
using Enterprise.Scheduling.Managing;

namespace Enterprise.Statistics.Reports
{
	[Concurrent]
	public abstract class ReportGenerationTaskFactoryBase<TReportGenerationTasksSubset, TReportGenerationTaskSettings>: IQuerableTaskFactory
		where TReportGenerationTasksSubset: IItemsSubset<TReportGenerationTaskSettings>
		where TReportGenerationTaskSettings: class, IIdentifiable
	{
		protected ReportGenerationTaskFactoryBase(IComponentLogger<ReportLoggingEvents> logger, IResourceProvider resourceProvider, Func<TReportGenerationTasksSubset> getReportGenerationTasksSubset)
		{
			_logger = logger;
			_resourceProvider = resourceProvider;
			_getReportGenerationTasksSubset = getReportGenerationTasksSubset;
		}

		public bool Supports(string taskId)
		{
			// Supports and CreateTask read the subset separately, so a task deleted between the
			// two calls reaches the stub path.
			return ReportGenerationTasksHelpers.IsTaskPresent<TReportGenerationTaskSettings>(_getReportGenerationTasksSubset(), taskId);
		}

		public ITask CreateTask(string taskId)
		{
			TReportGenerationTasksSubset subset = _getReportGenerationTasksSubset();
			return subset.Items.SelectOptionalSingleElement(taskSettings => taskSettings.Id == taskId, CreateReportGenerationTask, () => CreateStubForAlreadyDeletedTask(taskId));
		}

		private ITask CreateStubForAlreadyDeletedTask(string taskId)
		{
			// Logs TaskNotFound and returns a task that does nothing, so the caller gets a task
			// rather than an exception.
			_logger.Write(_resourceProvider.GetString_Reports_TaskNotFound(taskId), ReportLoggingEvents.TaskNotFound);
			return new DoingNothingTask();
		}

		protected abstract ITask CreateReportGenerationTask(TReportGenerationTaskSettings taskSettings);

		private readonly IComponentLogger<ReportLoggingEvents> _logger;
		private readonly IResourceProvider _resourceProvider;
		private readonly Func<TReportGenerationTasksSubset> _getReportGenerationTasksSubset;
	}

	public static class ReportGenerationTasksHelpers
	{
		public static bool IsTaskPresent<T>(IItemsSubset<T> settings, [NotEmpty] string taskId) where T: IIdentifiable
		{
			// Ids are compared with string equality, which is ordinal and case-sensitive.
			return settings.Items.Any(taskSettings => taskSettings.Id == taskId);
		}
	}
}
