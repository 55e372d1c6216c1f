/*
 * Chooses one of six report builders by report type and detail level. The builders are injected
 * through the constructor and kept for the provider's lifetime.
 */
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using System;
using System.Globalization;

namespace Statistics.Reports
{
	public sealed class ReportBuilderProvider : IReportBuilderProvider
	{
		#region IReportBuilderProvider Members

		/// <summary>
		/// Only Standard selects a standard builder, and every other detalization value falls to
		/// the detailed one. For example, AntivirusForTransport with Standard returns the transport
		/// standard builder, while the same type with any other level returns the transport
		/// detailed builder. An unhandled report type throws InvalidOperationException.
		/// </summary>
		public IReportBuilder GetReportBuilder(ReportType reportType, ReportDetalization detalization)
		{
			switch (reportType)
			{
				case ReportType.Antispam:

					return detalization != ReportDetalization.Standard ? _antispamDetailedTemplate : _antispamStandardTemplate;
				case ReportType.AntivirusForMailbox:

					return detalization != ReportDetalization.Standard ? _antivirusForMailboxDetailedTemplate : _antivirusForMailboxStandardTemplate;

				case ReportType.AntivirusForTransport:

					return detalization != ReportDetalization.Standard ? _antivirusForTransportDetailedTemplate : _antivirusForTransportStandardTemplate;

				default:

					throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Unknown quick report type {0}", reportType));
			}
		}

		#endregion


		/// <summary>
		/// The argument order is mailbox, then transport, then antispam, with standard before
		/// detailed each time. All six share one type, so swapping two arguments compiles and
		/// quietly routes reports to the wrong builder.
		/// </summary>
		public ReportBuilderProvider(IReportBuilder antivirusForMailboxStandardTemplate,
			IReportBuilder antivirusForMailboxDetailedTemplate,
			IReportBuilder antivirusForTransportStandardTemplate,
			IReportBuilder antivirusForTransportDetailedTemplate,
			IReportBuilder antispamStandardTemplate,
			IReportBuilder antispamDetailedTemplate)
		{
			_antivirusForMailboxStandardTemplate = antivirusForMailboxStandardTemplate;
			_antivirusForMailboxDetailedTemplate = antivirusForMailboxDetailedTemplate;
			_antivirusForTransportStandardTemplate = antivirusForTransportStandardTemplate;
			_antivirusForTransportDetailedTemplate = antivirusForTransportDetailedTemplate;
			_antispamStandardTemplate = antispamStandardTemplate;
			_antispamDetailedTemplate = antispamDetailedTemplate;
		}


		private readonly IReportBuilder _antivirusForMailboxStandardTemplate;
		private readonly IReportBuilder _antivirusForMailboxDetailedTemplate;
		private readonly IReportBuilder _antivirusForTransportStandardTemplate;
		private readonly IReportBuilder _antivirusForTransportDetailedTemplate;
		private readonly IReportBuilder _antispamStandardTemplate;
		private readonly IReportBuilder _antispamDetailedTemplate;
	}
}
