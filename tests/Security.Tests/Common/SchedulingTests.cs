/*
 * Tests the scheduling stack on manual clocks. Covers delayed, periodic and retry-on-error jobs on
 * a polling executer, including a clock going back, and a job due after a time shift that runs in
 * the caller's context. Also covers a scheduler running a one-off task, next-time calculators in a
 * custom zone with a daylight-saving gap, a leaky bucket, and graceful shifts that run due jobs at
 * each step. Most tests shift the clock and then force a check instead of waiting.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Scheduling;
using Enterprise.Common.Scheduling.LocalTimedScheduling;
using Enterprise.Common.Scheduling.NextTimeCalculators;
using Enterprise.Common.Threading;
using Enterprise.Common.Threading.TimePollingExecutor;
using Enterprise.Common.Time;
using Enterprise.Scheduling;
using Enterprise.Scheduling.Managing;
using Xunit;

namespace Security.Tests.Common
{
	public class SchedulingTests
	{
		// Jobs run in place on the checking thread, so each forced check finishes them before it returns.
		static TimePollingDelayedJobExecuter CreateInPlacePollingExecuter(ICurrentTimeProvider clock) =>
			new TimePollingDelayedJobExecuter(
				new DelayedJobExecuter(new ExceptionHandlingJobExecuter(new InPlaceJobExecuter(), new BackgroundTaskJobExceptionHandlingStrategy())),
				TimeSpan.FromHours(1), clock);

		[Fact]
		public void DelayedPeriodicAndRepeatOnErrorJobsRunAtTheirTimesAndSurviveTheClockGoingBack()
		{
			// A frozen clock moves only through ShiftTime, so each Step decides exactly what is
			// due.
			var clock = new ManualDrivenCurrentTimeProvider(isTimeFrozen: true);
			var executer = CreateInPlacePollingExecuter(clock);
			var runs = new List<string>();
			executer.AddDelayedJob(TimeSpan.FromMinutes(10), () => runs.Add("delayed"));
			executer.StartPeriodicJob(TimeSpan.FromMinutes(4), () => runs.Add("periodic"));
			int attempts = 0;
			var token = new RepeatableOnErrorJobToken();
			// Attempts one and two throw IOException and are retried a minute apart. By the
			// two-minute check the third attempt has added "repeated", and the token counts two
			// repeats.
			executer.AddRepeatableOnErrorJob(token, () => { if (++attempts < 3) throw new IOException(); runs.Add("repeated"); }, TimeSpan.FromMinutes(1));

			void Step(int minutes)
			{
				clock.ShiftTime(TimeSpan.FromMinutes(minutes));
				executer.ForceCheckJobsExecutionTime();
			}

			Step(0);
			Step(1);
			Assert.Empty(runs);
			Step(1);
			Assert.Equal(new[] { "repeated" }, runs);
			Assert.Equal(2, token.RepeatCount);
			// Four minutes in, the periodic job's first run is due.
			Step(2);
			Assert.Equal(new[] { "repeated", "periodic" }, runs);

			// An hour back: the waits restart from the new time instead of lasting an hour longer.
			Step(-60);
			Assert.Equal(2, runs.Count);
			Step(4);
			Assert.Equal(new[] { "repeated", "periodic", "periodic" }, runs);
			Step(6);
			// Assert.Single with a value checks that "delayed" occurs exactly once, ten minutes
			// after the jump back.
			Assert.Single(runs, "delayed");
		}

		[Fact]
		public void JobsDueAfterATimeShiftRunInTheShiftingCallersContext()
		{
			var clock = new ManualDrivenCurrentTimeProvider(isTimeFrozen: true);
			var contexts = new ExecutionContextManager();
			// The controller, the wrapper and the test share one context manager, so a shift can
			// carry the caller's context to the jobs it makes due.
			var timeController = new ExecutionContextAwareManualDrivenTimeController(contexts, clock);
			var polling = CreateInPlacePollingExecuter(clock);
			var executer = new ExecutionContextAwareDelayedJobExecutorWrapper(polling, timeController, contexts);
			string seen = null;
			executer.AddDelayedJob(TimeSpan.FromMinutes(1), () => seen = contexts.GetCurrentExecutionContext());

			contexts.SetExecutionContext("test-7");
			timeController.ShiftTime(TimeSpan.FromMinutes(1));
			// The context is cleared before the check runs the job, so "test-7" can only have come
			// from the shift.
			contexts.ClearExecutionContext();
			polling.ForceCheckJobsExecutionTime();
			contexts.ClearExecutionContext();
			Assert.Equal("test-7", seen);
		}

		/// <summary>
		/// Serves the task id "report" with itself and records each start reason.
		/// </summary>
		sealed class ReportTasks : IQuerableTaskFactory, ITask
		{
			public readonly List<TaskStartReason> Runs = new List<TaskStartReason>();

			public bool Supports(string taskId) => taskId == "report";

			public ITask CreateTask(string taskId) => this;

			public void Execute(TaskStartReason taskStartReason) => Runs.Add(taskStartReason);
		}

		sealed class Schedules : TimeZoneAwareScheduleProvider
		{
			/// <summary>
			/// Starts with no schedules, and Set passes later ones to the protected SetSchedules.
			/// </summary>
			public Schedules() : base(new TimeZoneAwareTaskSchedule[0]) { }

			public void Set(params TimeZoneAwareTaskSchedule[] schedules) => SetSchedules(schedules);
		}

		[Fact]
		public void PollingSchedulerRunsADueTaskOnceAsScheduled()
		{
			var clock = new ManualDrivenCurrentTimeProvider(isTimeFrozen: true);
			var executer = CreateInPlacePollingExecuter(clock);
			var tasks = new ReportTasks();
			var schedules = new Schedules();
			var scheduler = new TimeZoneAwareScheduler(executer, new QuerableTaskRunnerFactory(tasks), TimeSpan.FromMinutes(1), new EmptyComponentLogger());
			// The manager is not kept, because constructing it is what connects the schedule
			// provider to the scheduler.
			new LocalTimedSchedulerManager(schedules, scheduler);
			// The task is due three minutes after the start time.
			schedules.Set(new TimeZoneAwareTaskSchedule(new RunOnceNextTimeCalculator(clock.GetCurrentLocalTime().AddMinutes(3)), "report", clock));

			for (int minute = 1; minute <= 5; minute++)
			{
				clock.ShiftTime(TimeSpan.FromMinutes(1));
				executer.ForceCheckJobsExecutionTime();
				// There are no runs after minutes one and two, and exactly one run from minute
				// three on, never a second.
				Assert.Equal(minute < 3 ? 0 : 1, tasks.Runs.Count);
			}
			Assert.Equal(TaskStartReason.Scheduled, tasks.Runs.Single());
		}

		// Central European rules: clocks go from 02:00 to 03:00 on the last Sunday of March (29 March 2026).
		static readonly TimeZoneInfo Zone = TimeZoneInfo.CreateCustomTimeZone("Test", TimeSpan.FromHours(1), "Test", "Test", "Test Summer",
			new[]
			{
				TimeZoneInfo.AdjustmentRule.CreateAdjustmentRule(new DateTime(2000, 1, 1), new DateTime(2099, 12, 31), TimeSpan.FromHours(1),
					TimeZoneInfo.TransitionTime.CreateFloatingDateRule(new DateTime(1, 1, 1, 2, 0, 0), 3, 5, DayOfWeek.Sunday),
					TimeZoneInfo.TransitionTime.CreateFloatingDateRule(new DateTime(1, 1, 1, 3, 0, 0), 10, 5, DayOfWeek.Sunday))
			});

		static DateTime Local(int month, int day, int hour, int minute = 0) => new DateTime(2026, month, day, hour, minute, 0, DateTimeKind.Local);

		static DateTime Utc(int day, int hour, int minute = 0) => new DateTime(2026, 1, day, hour, minute, 0, DateTimeKind.Utc);

		[Fact]
		public void NextTimeCalculatorsGiveTheNextRunAfterTheBound()
		{
			// The calculators read local times in the custom zone defined above.
			var clock = new CurrentTimeProvider(Zone);

			var mondayAndThursday = new DaysOfWeekScheduleNextTimeCalculator(new DayOfWeekSchedule(TimeSpan.FromHours(8), DayOfWeek.Thursday, DayOfWeek.Monday), clock);
			// From Tuesday noon, the next Monday-or-Thursday run at 08:00 is Thursday's, two days
			// later.
			Assert.Equal(Local(3, 26, 8), mondayAndThursday.GetNextTime(Local(3, 24, 12)));
			// 02:30 does not exist on the day the clocks go forward: the run moves to 03:00.
			var sundayNight = LocalTimedNextTimeCalculatorFactory.CreateNextTimeCalculator(new DayOfWeekSchedule(new TimeSpan(2, 30, 0), DayOfWeek.Sunday), clock);
			Assert.Equal(Local(3, 29, 3), sundayNight.GetNextTime(Local(3, 28, 12)));
			// A day of the gap that is passed on the way does not move a later day's run.
			var mondayNight = new DaysOfWeekScheduleNextTimeCalculator(new DayOfWeekSchedule(new TimeSpan(2, 30, 0), DayOfWeek.Monday), clock);
			// The Monday after the change has a real 02:30, so the run stays at that time.
			Assert.Equal(Local(3, 30, 2, 30), mondayNight.GetNextTime(Local(3, 28, 12)));
			Assert.Equal(DateTimeExtensions.Never, new DaysOfWeekScheduleNextTimeCalculator(new DayOfWeekSchedule(TimeSpan.Zero, null), clock).GetNextTime(Local(3, 28, 12)));

			var lastDay = new DayOfMonthNextTimeCalculator(31, TimeSpan.FromHours(9), clock);
			// Day 31 falls back to a short month's last day, so February gives its 28th. From the
			// last day of April after 09:00, the next run is the following month's 31st.
			Assert.Equal(Local(2, 28, 9), lastDay.GetNextTime(Local(2, 1, 0)));
			Assert.Equal(Local(5, 31, 9), lastDay.GetNextTime(Local(4, 30, 10)));

			var quarterHour = new PeriodicalScheduleNextTimeCalculator(new PeriodicalSchedule(PeriodType.Minute, 15), clock);
			Assert.Equal(Utc(5, 10, 15), quarterHour.GetNextTime(Utc(5, 10, 7)));
			// A bound exactly on a quarter hour gives the next one, not itself, and local times
			// round the same way.
			Assert.Equal(Utc(5, 10, 30), quarterHour.GetNextTime(Utc(5, 10, 15)));
			Assert.Equal(Local(1, 5, 11, 30), quarterHour.GetNextTime(Local(1, 5, 11, 20)));

			var utcClock = new CurrentTimeProvider(TimeZoneInfo.Utc);
			// The start is day 1 at 10:00 with a run every three days at 09:00, and these results
			// fit runs on days 2, 5, 8, 11 and 14. A bound equal to a run gives the next one.
			var everyThirdDay = new PeriodOfDaysNextTimeCalculator(() => Utc(1, 10), 3, TimeSpan.FromHours(9), utcClock);
			Assert.Equal(Utc(2, 9), everyThirdDay.GetNextTime(Utc(1, 12)));
			Assert.Equal(Utc(11, 9), everyThirdDay.GetNextTime(Utc(8, 12)));
			Assert.Equal(Utc(14, 9), everyThirdDay.GetNextTime(Utc(11, 9)));

			var once = new RunOnceNextTimeCalculator(Local(1, 5, 9));
			Assert.Equal(Local(1, 5, 9), once.GetNextTime(Local(1, 5, 8)));
			// A bound equal to the run time gives Never, so run-once fires only for a strictly
			// earlier bound.
			Assert.Equal(DateTimeExtensions.Never, once.GetNextTime(Local(1, 5, 9)));
			Assert.Equal(DateTimeExtensions.Never, new NeverRunNextTimeCalculator().GetNextTime(Local(1, 5, 9)));
		}

		[Fact]
		public void LeakyBucketLetsNoMoreThanItsSizeThroughAfterAnIdleSpell()
		{
			var clock = new ManualDrivenCurrentTimeProvider(isTimeFrozen: true);
			// Once two items fill the bucket the third overflows, and a minute later one has
			// leaked, so one more passes. After an hour the bucket again takes only its size of
			// two, not sixty minutes' worth.
			var bucket = new LeakyBucket(clock, 2, 1, TimeSpan.FromMinutes(1));
			Assert.Equal(new[] { false, false, true }, Enumerable.Range(0, 3).Select(_ => bucket.RegisterItemEndGetIfOverflown()));
			clock.ShiftTime(TimeSpan.FromMinutes(1));
			Assert.Equal(new[] { false, true }, Enumerable.Range(0, 2).Select(_ => bucket.RegisterItemEndGetIfOverflown()));
			clock.ShiftTime(TimeSpan.FromHours(1));
			Assert.Equal(new[] { false, false, true }, Enumerable.Range(0, 3).Select(_ => bucket.RegisterItemEndGetIfOverflown()));
		}

		[Fact]
		public void SupervisorRunsScheduledJobsAtEachStepOfAGracefulShift()
		{
			// Joined as the connector's job-execution container joins them, on a manual clock.
			var clock = new ManualDrivenCurrentTimeProvider();
			var logger = new EmptyComponentLogger();
			// Jobs run on the thread pool through the waiter's decorator, and the supervisor gets
			// the same waiter.
			var jobsWaiter = new SynchronizableJobExecuterFactory(new CurrentProcessThreadsLogger(logger));
			var executer = new TimePollingDelayedJobExecuter(new DelayedJobExecuter(new ErrorLoggingJobExecuter(
				jobsWaiter.CreateSynchronizableJobExecuterDecorator(new ThreadPooledJobExecuter()), logger)), TimeSpan.FromHours(1), clock);
			var supervisor = new ScheduleDrivenJobsSupervisor(jobsWaiter, executer);
			var supportLogger = new SupportInformationLoggerAdapter(logger);
			var facade = new ManualTimeControllerTestFacade(clock, clock, clock, new GracefullTimeShifter(clock, clock, supervisor, supportLogger), supportLogger);

			facade.FreezeTime();
			var start = facade.GetCurrentUtcTime();
			facade.ShiftTime(TimeSpan.FromHours(1));
			Assert.Equal(start.AddHours(1), clock.GetCurrentUtcTime());
			// A 25-day shift and a zero step are both rejected.
			Assert.Throws<ArgumentException>(() => facade.ShiftTime(TimeSpan.FromDays(25)));
			Assert.Throws<ArgumentException>(() => facade.ShiftTimeGracefullyWithSpecifiedStep(TimeSpan.FromMinutes(1), TimeSpan.Zero));

			var seen = new ConcurrentQueue<TimeSpan>();
			start = clock.GetCurrentUtcTime();
			// The jobs are due at 90 and 150 seconds, and the queue is concurrent because they run
			// on pool threads.
			executer.AddDelayedJob(TimeSpan.FromSeconds(150), () => seen.Enqueue(clock.GetCurrentUtcTime() - start));
			executer.AddDelayedJob(TimeSpan.FromSeconds(90), () => seen.Enqueue(clock.GetCurrentUtcTime() - start));
			facade.ShiftTimeGracefullyWithSpecifiedStep(TimeSpan.FromMinutes(3), TimeSpan.FromMinutes(1));
			// In one-minute steps the 90-second job runs at the two-minute step and the 150-second
			// job at three minutes, each seeing the clock at its step.
			Assert.Equal(new[] { TimeSpan.FromMinutes(2), TimeSpan.FromMinutes(3) }, seen);

			facade.UnfreezeTime();
			// After unfreezing, the clock stays 63 minutes of shifts ahead of real time, and the
			// bound of 62 leaves a minute of slack.
			Assert.True(clock.GetCurrentUtcTime() >= DateTime.UtcNow.AddMinutes(62));
		}
	}
}
