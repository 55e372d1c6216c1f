/*
 * Builds a report, stores it under its detail level, then logs a generation event and a readable
 * summary of the build arguments.
 */
using Enterprise.Common;
using Enterprise.Common.Logging;
using Statistics.Reports.Logging;
using Statistics.Reports.Storage;

namespace Statistics.Reports
{
	public sealed class ReportGenerationPerformer
	{
		public ReportGenerationPerformer(IReportStorage reportStorage, IComponentLogger<ReportEvents> logger)
		{
			_reportStorage = reportStorage;
			_logger = logger;
		}


		/// <summary>
		/// If building or storing throws, nothing is logged, so the log lines appear only for
		/// reports that reached storage.
		/// </summary>
		public IReport PerformGeneration(IReportBuilder reportBuilder, ReportBuildArguments reportBuildArguments)
		{
			var report = reportBuilder.Build(reportBuildArguments);

			_reportStorage.Add(report, reportBuildArguments.Detalization);

			_logger.Write(ReportEvents.ReportGenerated);
			_logger.WriteInformation(CreateLogString(reportBuildArguments));

			return report;
		}


		/// <summary>
		/// string.Format runs without an explicit culture, so the dates and offset follow the
		/// current culture's format. The summary is split into lines with CRLF.
		/// </summary>
		private string CreateLogString(ReportBuildArguments reportBuildArguments)
		{
			return string.Format(
				"Report was generated:\r\nArea: {0}\r\nDetalization: {1}\r\nPeriod: {2} - {3} (UTC offset {4})\r\nName: {5}\r\nType: {6}",
				reportBuildArguments.Area,
				reportBuildArguments.Detalization,
				reportBuildArguments.From,
				reportBuildArguments.To,
				reportBuildArguments.UtcOffset,
				reportBuildArguments.Name,
				reportBuildArguments.ReportType);
		}


		private readonly IReportStorage _reportStorage;
		private readonly IComponentLogger<ReportEvents> _logger;
	}
}
