/*
 * Holds the inputs for one report build: name, report area, time range, UTC offset, detalization
 * and type. The aliases give the configuration enums the short names used across the report
 * builders.
 */
using System;

using KeyStatisticsReportArea = Configuration.SecurityForExchange.Statistics.ReportArea;
using KeyStatisticsReportType = Configuration.SecurityForExchange.Statistics.ReportType;
using KeyStatisticsReportDetalization = Configuration.SecurityForExchange.Statistics.ReportDetalization;

namespace Statistics
{
	public class ReportBuildArguments
	{
		public ReportBuildArguments(string name, KeyStatisticsReportArea area, DateTimeOffset from, DateTimeOffset to, TimeSpan utcOffset, KeyStatisticsReportDetalization detalization, KeyStatisticsReportType reportType)
		{
			Name = name;
			Area = area;
			From = from;
			To = to;
			UtcOffset = utcOffset;
			Detalization = detalization;
			ReportType = reportType;
		}

		public string Name { get; private set; }

		public KeyStatisticsReportArea Area { get; private set; }

		public DateTimeOffset From { get; private set; }

		/// <summary>
		/// QuickReportBuilder sets this to the midnight after the last requested day, while
		/// ReportGenerationTask takes it from the computed reported period.
		/// </summary>
		public DateTimeOffset To { get; private set; }

        public TimeSpan UtcOffset { get; private set; }

		public KeyStatisticsReportDetalization Detalization { get; private set; }

		public KeyStatisticsReportType ReportType { get; private set; }
	}
}
