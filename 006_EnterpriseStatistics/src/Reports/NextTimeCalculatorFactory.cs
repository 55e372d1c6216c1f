/*
 * Picks the next-run calculator for a report generation task from its enabled flag and its
 * schedule settings. A disabled task gets a calculator that never runs, and an enabled one gets a
 * calculator that matches its schedule type and shares the injected current-time provider.
 */
using System;

using Enterprise.Common;
using Enterprise.Common.Scheduling.NextTimeCalculators;
using Enterprise.Configuration.Subsets.Statistics;
using Enterprise.Scheduling;

namespace Enterprise.Statistics.Reports
{
	public sealed class NextTimeCalculatorFactory
	{
		public NextTimeCalculatorFactory(ICurrentTimeProvider currentTimeProvider)
		{
			_currentTimeProvider = currentTimeProvider;
		}

		public INextTimeCalculator CreateNextTimeCalculator(IReportGenerationTaskSettingsBase taskSettings)
		{
			return CreateNextTimeCalculator(taskSettings.ReportGenerationTaskScheduleSettings, taskSettings.IsEnabled);
		}

		public INextTimeCalculator CreateNextTimeCalculator(IReportGenerationTaskScheduleSettings schedule, bool isScheduleEnabled)
		{
			if (!isScheduleEnabled)
			{
				return new NeverRunNextTimeCalculator();
			}
			else
			{
				return CreateNonManualNextTimeCalculator(schedule);
			}
		}

		private INextTimeCalculator CreateNonManualNextTimeCalculator(IReportGenerationTaskScheduleSettings taskSettings)
		{
			// The UTC check runs before the switch, so it applies to weekly and monthly schedules
			// too, even though only the period-of-days calculator reads ModificationTime.
			Guard.CheckTrue<InvalidOperationException>(taskSettings.ModificationTime.Kind == DateTimeKind.Utc, () => new InvalidOperationException("ModificationTime must be set in UTC."));
			switch (taskSettings.ScheduleType)
			{
				case ReportGenerationTaskScheduleType.PeriodOfDays:
					// The anchor is read through a lambda, so the modification time is converted
					// to local time on each use rather than once. Seconds are always zero in the
					// time of day.
					return new PeriodOfDaysNextTimeCalculator(() => _currentTimeProvider.ToLocalTime(taskSettings.ModificationTime), taskSettings.PeriodOfDaysSchedule.PeriodOfDaysScheduleLength, new TimeSpan(taskSettings.PeriodOfDaysSchedule.Hour, taskSettings.PeriodOfDaysSchedule.Minute, 0), _currentTimeProvider);
				case ReportGenerationTaskScheduleType.Weekly:
					return LocalTimedNextTimeCalculatorFactory.CreateNextTimeCalculator(taskSettings.WeeklySchedule, _currentTimeProvider);
				case ReportGenerationTaskScheduleType.Monthly:
					return new DayOfMonthNextTimeCalculator(taskSettings.MonthlySchedule.DayOfMonth, new TimeSpan(taskSettings.MonthlySchedule.Hour, taskSettings.MonthlySchedule.Minute, 0), _currentTimeProvider);
			}

			// Reached only for a schedule type outside the three handled cases.
			throw new InvalidEnumValueException(taskSettings.ScheduleType);
		}

		private readonly ICurrentTimeProvider _currentTimeProvider;
	}
}
