/*
 * Works out the date range a report covers from the schedule type. Every range ends at local
 * midnight of the current day.
 */
using System;

using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Configuration.Subsets.Statistics;

namespace Enterprise.Statistics.Reports
{
	public static class ReportGenerationTaskScheduleSettingsExtensions
	{
		public static ReportPeriod CalculateReportedPeriod(this IReportGenerationTaskScheduleSettings @this, ICurrentTimeProvider currentTimeProvider, IFormatProvider formatProvider)
		{
			AdvancedGuard.CheckValuesNotNull(new
			{
				@this,
				currentTimeProvider,
				formatProvider
			});

			DateTimeOffset currentLocalDate = GetCurrentLocalDate(currentTimeProvider);
			switch (@this.ScheduleType)
			{
				case ReportGenerationTaskScheduleType.PeriodOfDays:
					{
						DateTimeOffset endOfPeriod = currentLocalDate;
						// Example: a run at 14:30 with a length of 3 covers midnight three days
						// back up to midnight today. A negative length puts the start after the
						// end, and ReportPeriod throws.
						DateTimeOffset startOfPeriod = endOfPeriod.Subtract(TimeSpan.FromDays(@this.PeriodOfDaysSchedule.PeriodOfDaysScheduleLength));

						return CalculateReportedPeriod(endOfPeriod, startOfPeriod);
					}

				case ReportGenerationTaskScheduleType.Weekly:
					{
						DateTimeOffset endOfPeriod = currentLocalDate;
						DateTimeOffset startOfPeriod = endOfPeriod.AddDays(-7);

						return CalculateReportedPeriod(endOfPeriod, startOfPeriod);
					}

				case ReportGenerationTaskScheduleType.Monthly:
					{
						// Rebuilding midnight from the date parts gives the same value as
						// currentLocalDate. AddMonths clamps to the month's last day, so a run on
						// the 31st that follows a 30-day month starts on the 30th.
						DateTimeOffset endOfPeriod = new DateTimeOffset(currentLocalDate.Year, currentLocalDate.Month, currentLocalDate.Day, 0, 0, 0, currentLocalDate.Offset);
						DateTimeOffset startOfPeriod = endOfPeriod.AddMonths(-1);

						return new ReportPeriod(startOfPeriod, endOfPeriod);
					}

				default:
					throw new InvalidEnumValueException(@this.ScheduleType);
			}
		}

		private static DateTimeOffset GetCurrentLocalDate(ICurrentTimeProvider currentTimeProvider)
		{
			DateTimeOffset currentTime = currentTimeProvider.GetCurrentLocalDateTimeOffset();
			// Subtracting the time of day keeps the offset, so the result is midnight in the local
			// offset.
			return currentTime - currentTime.TimeOfDay;
		}

		private static ReportPeriod CalculateReportedPeriod(DateTimeOffset endOfPeriod, DateTimeOffset startOfPeriod)
		{
			return new ReportPeriod(startOfPeriod, endOfPeriod);
		}
	}
}
