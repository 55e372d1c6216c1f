using System;
using Enterprise.Common.Helpers;

namespace Common.Statistics
{
	/// <summary>
	/// Names a report's file after the report and the local time of its generation.
	/// </summary>
	public sealed class ReportFileNameGenerator : IReportFileNameGenerator
	{
		public ReportFileNameGenerator(IFormatProvider formatProvider)
		{
			_formatProvider = formatProvider;
		}

		public string GenerateReportFileName(string reportName, DateTimeOffset timeOfGeneration, string extension)
		{
			return ReportFileNameBuilder.BuildFileName(ReportFileNameBuilder.BuildReportNameWithTimeStamp(reportName, timeOfGeneration.DateTime, _formatProvider), extension);
		}

		private readonly IFormatProvider _formatProvider;
	}
}
