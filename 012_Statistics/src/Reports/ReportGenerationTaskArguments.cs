/*
 * Groups the services a report generation task needs: the report builder, the clock, the format
 * provider, the generation performer and the sender. The values are fixed at construction, and the
 * factory passes the same instance to every task it creates.
 */
using System;

using Enterprise.Common;

namespace Statistics.Reports
{
	public sealed class ReportGenerationTaskArguments
	{
		public ReportGenerationTaskArguments(IReportBuilder reportBuilder, ICurrentTimeProvider currentTimeProvider, IFormatProvider formatProvider, ReportGenerationPerformer reportGenerationPerformer, IReportSender reportSender)
		{
			ReportBuilder = reportBuilder;
			CurrentTimeProvider = currentTimeProvider;
			FormatProvider = formatProvider;
			ReportGenerationPerformer = reportGenerationPerformer;
			ReportSender = reportSender;
		}

		public IReportBuilder ReportBuilder { get; private set; }

		public ICurrentTimeProvider CurrentTimeProvider { get; private set; }

		public IFormatProvider FormatProvider { get; private set; }

		public ReportGenerationPerformer ReportGenerationPerformer { get; private set; }

		public IReportSender ReportSender { get; private set; }
	}
}
