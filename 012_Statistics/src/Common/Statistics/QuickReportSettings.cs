using System;
using Configuration.SecurityForExchange.Statistics;

namespace Common.Statistics
{
	/// <summary>
	/// A report asked for at once: its name, kind, detail, area and days.
	/// </summary>
	public sealed class QuickReportSettings
	{
		public string Name { get; set; }
		public ReportType ReportType { get; set; }
		public ReportDetalization Detalization { get; set; }
		public ReportArea ReportArea { get; set; }
		public DateTime TimeFrameStart { get; set; }
		public DateTime TimeFrameEnd { get; set; }
		public long UtcOffsetTicks { get; set; }
	}
}
