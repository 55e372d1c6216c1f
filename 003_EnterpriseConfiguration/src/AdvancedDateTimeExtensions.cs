using System;
using Enterprise.Common;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Provides extensions for <see cref="IAdvancedDateTime"/> objects.
	/// </summary>
	public static class AdvancedDateTimeExtensions
	{
		/// <summary>
		/// Sets the current time.
		/// </summary>
		/// <param name="advancedDateTime"></param>
		/// <param name="currentTimeProvider"></param>
		public static void SetCurrentTime(this IAdvancedDateTime advancedDateTime, ICurrentTimeProvider currentTimeProvider)
		{
			Will.NotBeNull(advancedDateTime);
			Will.NotBeNull(currentTimeProvider);

			advancedDateTime.UtcTime = currentTimeProvider.GetCurrentUtcTime();
			advancedDateTime.LocalTimeOffsetInMinutes = (int)currentTimeProvider.GetUtcOffset().TotalMinutes;
		}

		/// <summary>
		/// Sets the time provided as a <see cref="DateTimeOffset"/> object.
		/// </summary>
		/// <param name="advancedDateTime"></param>
		/// <param name="dateTimeOffset"></param>
		public static void SetTime(this IAdvancedDateTime advancedDateTime, DateTimeOffset dateTimeOffset)
		{
			Will.NotBeNull(advancedDateTime);

			advancedDateTime.UtcTime = dateTimeOffset.UtcDateTime;
			advancedDateTime.LocalTimeOffsetInMinutes = (int)dateTimeOffset.Offset.TotalMinutes;
		}

		/// <summary>
		/// Returns time as <see cref="DateTime"/> with <see cref="DateTime.Kind"/>
		/// set to <see cref="DateTimeKind.Local"/>.
		/// </summary>
		/// <param name="advancedDateTime"></param>
		/// <returns></returns>
		public static DateTime ToOriginalLocalTime(this IAdvancedDateTime advancedDateTime)
		{
			Will.NotBeNull(advancedDateTime);
			DateTime result = DateTime.SpecifyKind(advancedDateTime.UtcTime.AddMinutes(advancedDateTime.LocalTimeOffsetInMinutes), DateTimeKind.Local);
			return result;
		}
	}
}
