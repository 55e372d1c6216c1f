using System;

namespace Enterprise.Common.Utilities
{
  public static class TimeFormattingUtils
  {
    /// <summary>
    /// The report's local creation time as the format provider writes a short date and time.
    /// </summary>
    public static string FormatReportCreationTime(DateTime localReportCreationDateTime, IFormatProvider formatProvider)
    {
      return localReportCreationDateTime.ToString("g", formatProvider);
    }
  }
}
