/*
 * Plugs the policies statistics kind into the shared DlpReportCreator base. It supplies the report
 * type and the two build steps that the base declares. Both steps delegate to injected builders:
 * one gathers a PoliciesStatisticsReportModel for a period and time zone, and the other renders a
 * model of that type under a report name.
 */
using System;

using PostSharp.Patterns.Contracts;

using Enterprise.Common.Logging.Reactive;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Configuration.Subsets.Scheduling;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
	public class DlpPoliciesStatisticsReportCreator : DlpReportCreator<PoliciesStatisticsReportModel, IDlpIncidentsBasedReportSettings>, IDlpPoliciesStatisticsReportCreator
	{
		private readonly IDlpPoliciesStatisticsReportBuilder _reportBuilder;
		private readonly IPoliciesStatisticsReportModelBuilder _reportModelBuilder;

		public DlpPoliciesStatisticsReportCreator([NotNull] DlpReportCreatorArguments dlpReportCreatorArguments,
			[NotNull] IDlpPoliciesStatisticsReportBuilder reportBuilder, [NotNull] IPoliciesStatisticsReportModelBuilder reportModelBuilder,
			[NotNull] IReactiveEventPublisher<ReportLoggingEvents> reactiveEventPublisher) : base(dlpReportCreatorArguments, reactiveEventPublisher)
		{
			_reportBuilder = reportBuilder;
			_reportModelBuilder = reportModelBuilder;
		}

		/// <summary>
		/// Fixed to PoliciesStatistics for every instance, whichever builders were injected.
		/// </summary>
		protected override DlpReportType ReportType
		{
			get { return DlpReportType.PoliciesStatistics; }
		}

		/// <summary>
		/// The settings, the date-only period and the time zone pass unchanged to the model
		/// builder.
		/// </summary>
		protected override PoliciesStatisticsReportModel BuildReportModel(IDlpIncidentsBasedReportSettings reportSettings, ReportPeriod reportPeriodWithOnlyDateComponent,
			TimeZoneInfo reportCreationTimeZone)
		{
			return _reportModelBuilder.Build(reportSettings, reportPeriodWithOnlyDateComponent, reportCreationTimeZone);
		}

		protected override Report BuildReport(string reportName, PoliciesStatisticsReportModel reportModel)
		{
			// This step only turns an already built model into a report; it does no data
			// gathering.
			return _reportBuilder.Build(reportName, reportModel);
		}
	}
}
