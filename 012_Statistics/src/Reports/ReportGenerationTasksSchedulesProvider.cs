/*
 * Keeps the scheduler's list of report generation tasks for this server in step with
 * configuration. When the provider is created, and after each settings update, it reloads this
 * server's task list and passes new schedules to SetSchedules. Each schedule is built from a
 * task's timing settings and keyed by the task id.
 */
using System.Linq;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Enterprise.Common.Scheduling;
using Enterprise.Configuration;
using Enterprise.Scheduling.Configuration;
using Enterprise.Statistics.Reports;

namespace Statistics.Reports
{
	public sealed class ReportGenerationTasksSchedulesProvider : ScheduleProvider
	{
		/// <summary>
		/// The base starts with an empty schedule array, and the UpdateSchedule call at the end of
		/// the constructor fills it. The update handler is subscribed before that first load.
		/// </summary>
		public ReportGenerationTasksSchedulesProvider(	NextTimeCalculatorFactory nextTimeCalculatorFactory,
			string serverIdentifier,
			IObjectCreator objectCreator,
			RenviliaReportGenerationSettingsContainer reportingScheduleSettingsContainer,
			ICurrentTimeProvider currentTimeProvider) : base(currentTimeProvider, new TaskSchedule[0])
		{
			_nextTimeCalculatorFactory = nextTimeCalculatorFactory;
			_serverIdentifier = serverIdentifier;
			_objectCreator = objectCreator;
			_reportingScheduleSettingsContainer = reportingScheduleSettingsContainer;
			_reportingScheduleSettingsContainer.SettingsUpdated += Weak.Action(UpdateSchedule);

			UpdateSchedule();
		}


		/// <summary>
		/// The server identifier selects this server's own task list from the global settings,
		/// using the object creator that GetServerTaskListSubset receives.
		/// </summary>
		private void UpdateSchedule()
		{
			var serverTaskEntity = _reportingScheduleSettingsContainer.GlobalRenviliaReportGenerationTaskScheduleSettingsSubset.GetServerTaskListSubset(_serverIdentifier, _objectCreator);

			SetSchedules(serverTaskEntity.Items.Select(CreateTaskSchedule));
		}

		private TaskSchedule CreateTaskSchedule(IRenviliaReportGenerationTaskScheduleSettings task)
		{
			return new TaskSchedule(_nextTimeCalculatorFactory.CreateNextTimeCalculator(task), task.Id);
		}


		private readonly NextTimeCalculatorFactory _nextTimeCalculatorFactory;
		private readonly RenviliaReportGenerationSettingsContainer _reportingScheduleSettingsContainer;
		private readonly string _serverIdentifier;

		private readonly IObjectCreator _objectCreator;
	}
}
