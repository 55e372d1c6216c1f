/*
 * Picks one of six report builders by detalization and report type, then hands the build to it.
 * Standard and Detailed each support antivirus for mailbox, antivirus for transport and antispam.
 * Any other value at either level throws ArgumentOutOfRangeException with no parameter name. The
 * class keeps no state beyond the six builder references given to its constructor.
 */
using System;

using KeyStatisticsReportType = Configuration.SecurityForExchange.Statistics.ReportType;
using KeyStatisticsReportDetalization = Configuration.SecurityForExchange.Statistics.ReportDetalization;

namespace Statistics.Reports
{
	public sealed class AggregatedReportBuilder : IReportBuilder
	{
		/// <summary>
		/// Each field serves exactly one detalization and type pair. All six share the
		/// IReportBuilder type, so passing constructor arguments in the wrong order compiles but
		/// builds the wrong report.
		/// </summary>
		private readonly IReportBuilder _antispamStandardReportTemplate;
		private readonly IReportBuilder _antispamDetailedReportTemplate;
		private readonly IReportBuilder _antivirusStandardMailboxReportTemplate;
		private readonly IReportBuilder _antivirusStandardTransportReportTemplate;
		private readonly IReportBuilder _antivirusDetailedMailboxReportTemplate;
		private readonly IReportBuilder _antivirusDetailedTransportReportTemplate;

		public AggregatedReportBuilder(
			IReportBuilder antispamStandardReportTemplate,
			IReportBuilder antispamDetailedReportTemplate,
			IReportBuilder antivirusStandardMailboxReportTemplate,
			IReportBuilder antivirusStandardTransportReportTemplate,
			IReportBuilder antivirusDetailedMailboxReportTemplate,
			IReportBuilder antivirusDetailedTransportReportTemplate
			)
		{
			_antispamStandardReportTemplate = antispamStandardReportTemplate;
			_antispamDetailedReportTemplate = antispamDetailedReportTemplate;
			_antivirusStandardMailboxReportTemplate = antivirusStandardMailboxReportTemplate;
			_antivirusStandardTransportReportTemplate = antivirusStandardTransportReportTemplate;
			_antivirusDetailedMailboxReportTemplate = antivirusDetailedMailboxReportTemplate;
			_antivirusDetailedTransportReportTemplate = antivirusDetailedTransportReportTemplate;
		}

		public IReport Build(ReportBuildArguments reportBuildArguments)
		{
			// Example: Detailed with AntivirusForTransport goes to the detailed transport builder,
			// while Standard with a type not listed here throws before any builder runs.
			switch (reportBuildArguments.Detalization)
			{
				case KeyStatisticsReportDetalization.Standard:
					switch (reportBuildArguments.ReportType)
					{
						case KeyStatisticsReportType.AntivirusForMailbox:
							return _antivirusStandardMailboxReportTemplate.Build(reportBuildArguments);
						case KeyStatisticsReportType.AntivirusForTransport:
							return _antivirusStandardTransportReportTemplate.Build(reportBuildArguments);
						case KeyStatisticsReportType.Antispam:
							return _antispamStandardReportTemplate.Build(reportBuildArguments);
						default:
							throw new ArgumentOutOfRangeException();
					}
				case KeyStatisticsReportDetalization.Detailed:
					switch (reportBuildArguments.ReportType)
					{
						case KeyStatisticsReportType.AntivirusForMailbox:
							return _antivirusDetailedMailboxReportTemplate.Build(reportBuildArguments);
						case KeyStatisticsReportType.AntivirusForTransport:
							return _antivirusDetailedTransportReportTemplate.Build(reportBuildArguments);
						case KeyStatisticsReportType.Antispam:
							return _antispamDetailedReportTemplate.Build(reportBuildArguments);
						default:
							throw new ArgumentOutOfRangeException();
					}
				default:
					throw new ArgumentOutOfRangeException();
			}
		}
	}
}
