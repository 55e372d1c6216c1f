using System;
using Enterprise.Common.Scheduling;

namespace Enterprise.Configuration.Subsets.Statistics
{
	/// <summary>
	/// When a report task runs; the schedule of its type is read.
	/// </summary>
	public interface IReportGenerationTaskScheduleSettings
	{
		ReportGenerationTaskScheduleType ScheduleType { get; }

		/// <summary>
		/// When the schedule was last changed, in UTC; a schedule of days counts from it.
		/// </summary>
		DateTime ModificationTime { get; }

		IPeriodOfDaysSchedule PeriodOfDaysSchedule { get; }

		DayOfWeekSchedule WeeklySchedule { get; }

		IMonthlySchedule MonthlySchedule { get; }
	}

	/// <summary>
	/// Every given number of days at a time of day.
	/// </summary>
	public interface IPeriodOfDaysSchedule
	{
		int PeriodOfDaysScheduleLength { get; }
		int Hour { get; }
		int Minute { get; }
	}

	/// <summary>
	/// On a day of the month at a time of day.
	/// </summary>
	public interface IMonthlySchedule
	{
		int DayOfMonth { get; }
		int Hour { get; }
		int Minute { get; }
	}
}
