/*
 * Builds report file names. BuildFileName replaces characters not allowed in file names with '_'
 * and appends the extension exactly as given, so it must include its dot.
 * BuildReportNameWithTimeStamp appends '_' and the creation time formatted by TimeFormattingUtils.
 */
using System;
using Enterprise.Common.Utilities;
using IFormatProvider = System.IFormatProvider;
using static Enterprise.Common.IO.PathExtensions;

namespace Enterprise.Common.Helpers
{
    public static class ReportFileNameBuilder
    {
        public static string BuildFileName(string baseName, string extension)
        {
            return $"{baseName.ReplaceInvalidFileNameChars('_')}{extension}";
        }

        public static string BuildReportNameWithTimeStamp(string baseReportName, DateTime localReportCreationDateTime, IFormatProvider formatProvider)
        {
            // The result has no extension. Example: "Sales" becomes "Sales_" followed by the
            // formatted time.
            return $"{baseReportName}_{TimeFormattingUtils.FormatReportCreationTime(localReportCreationDateTime, formatProvider)}";
        }
    }
}
