using System;

namespace Statistics.Reports.Model
{
	/// <summary>
	/// Writes a UTC offset as the reports show it, e.g. "UTC+03:00".
	/// </summary>
	public static class UtcOffsetFormattingExtensions
	{
		public static string ToFormattedUtcOffset(this TimeSpan utcOffset, IFormatProvider formatProvider)
		{
			return "UTC" + (utcOffset < TimeSpan.Zero ? "-" : "+") + utcOffset.ToString(@"hh\:mm", formatProvider);
		}
	}
}
