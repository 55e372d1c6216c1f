/*
 * Holds everything a report model needs besides the statistics, set once in the constructor. The
 * server sequences keep the caller's references and are not copied, so StatisticsReportModelBase
 * enumerates them only when it sorts them. That class also adds UtcOffset to UtcGenerationTime to
 * get the local time it displays.
 */
using System;
using System.Collections.Generic;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;

namespace Statistics.Reports.Model
{
	public sealed class ReportMetadata
	{
		public ReportMetadata(ReportDetalization reportDetalization, ReportType reportType,
			IReportAreaDescriptor reportAreaDescriptor, IEnumerable<string> includedServers,
			IEnumerable<string> excludedServers, DateTime utcGenerationTime,
			TimeSpan utcOffset, string timePeriod)
		{
			ReportDetalization = reportDetalization;
			ReportType = reportType;
			ReportAreaDescriptor = reportAreaDescriptor;
			IncludedServers = includedServers;
			ExcludedServers = excludedServers;
			UtcGenerationTime = utcGenerationTime;
			TimePeriod = timePeriod;
			UtcOffset = utcOffset;
		}

		public ReportDetalization ReportDetalization { get; private set; }
		public ReportType ReportType { get; private set; }
		public IReportAreaDescriptor ReportAreaDescriptor { get; private set; }
		public IEnumerable<string> IncludedServers { get; private set; }
		public IEnumerable<string> ExcludedServers { get; private set; }
		public DateTime UtcGenerationTime { get; private set; }
		public TimeSpan UtcOffset { get; private set; }
		public string TimePeriod { get; private set; }
	}
}
