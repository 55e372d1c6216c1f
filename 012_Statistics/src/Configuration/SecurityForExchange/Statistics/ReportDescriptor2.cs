using System;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// A stored report as the report list keeps it; its text is stored apart under Id.
	/// </summary>
	public sealed class ReportDescriptor2
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public ReportType Type { get; set; }
		public ReportDetalization Detalization { get; set; }
		public DateTime UtcGenerationTime { get; set; }
		public long UtcOffsetTicks { get; set; }
		public DateTime LocalFrameStartTime { get; set; }
		public DateTime LocalFrameEndTime { get; set; }
		public string DataSource { get; set; }
	}
}
