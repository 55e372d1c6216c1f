/*
 * Renders a policies statistics model into a Report by running the localized DLP report template
 * through the template transformer.
 */
using PostSharp.Patterns.Contracts;

using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
	public sealed class DlpPoliciesStatisticsReportBuilder : IDlpPoliciesStatisticsReportBuilder
	{
		private readonly DlpPoliciesStatisticsReportEntityValueProviderArguments _arguments;

		[MethodReturnIsNotNull]
		public DlpPoliciesStatisticsReportBuilder([NotNull] DlpPoliciesStatisticsReportEntityValueProviderArguments arguments)
		{
			_arguments = arguments;
		}

		[NotNull]
		public Report Build([NotEmpty] string reportName, [NotNull] PoliciesStatisticsReportModel reportModel)
		{
			// A single aggregated provider fills the template's placeholders from three sources:
			// header values, body values and generation-time entities. The generation time comes
			// from the model's LocalCreationDate and is formatted with the regional date-time
			// format.
			string reportBody = _arguments.TemplateTransformer.Transform(_arguments.ResourceProvider.GetString_DlpReportTemplate(), new SingleHandlingAggregatedEntityValueProvider(
				new DlpPoliciesStatisticsReportHeaderEntityValueProvider(reportModel, _arguments), new DlpPoliciesStatisticsReportBodyEntityValueProvider(reportModel, _arguments),
				TimeOfReportGenerationEntitiesValueProviderFactory.CreateEntitiesValueProvider(reportModel.LocalCreationDate, _arguments.RegionalSettings.DateTimeFormat)));

			// The name passes through unchanged. The body is the fully transformed template text.
			return new Report(reportName, reportBody);
		}
	}
}
