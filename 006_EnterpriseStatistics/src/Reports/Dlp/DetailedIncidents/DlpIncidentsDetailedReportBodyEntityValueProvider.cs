/*
 * Supplies the body of the DLP detailed incidents report as a single entity value named
 * ReportContent. Each policy in the model is rendered through the policy incident list template,
 * and the results are joined with no separator in the order of IncidentsForPolicies. The finished
 * dictionary is handed to the base class in the constructor, so all rendering happens once, when
 * the provider is created.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
	public sealed class DlpIncidentsDetailedReportBodyEntityValueProvider<TIncidentModel> : EntityValueProvider
		where TIncidentModel : IncidentModelBase
	{
		public DlpIncidentsDetailedReportBodyEntityValueProvider(
			DetailedIncidentsReportModel<TIncidentModel> detailedIncidentsReportModel,
			IncidentsReportModelEntityValueProviderParams<TIncidentModel> providerParams)
			: base(GetEntityValues(detailedIncidentsReportModel, providerParams))
		{
		}

		private static IDictionary<string, string> GetEntityValues(
			DetailedIncidentsReportModel<TIncidentModel> reportModel,
			IncidentsReportModelEntityValueProviderParams<TIncidentModel> providerParams)
		{
			var content = GetPoliciesWithCategoriesReportPart(reportModel, providerParams);

			return new Dictionary<string, string>
			{
				{ "ReportContent", content }
			};
		}

		private static string GetPoliciesWithCategoriesReportPart(
			DetailedIncidentsReportModel<TIncidentModel> detailedIncidentsReportModel,
			IncidentsReportModelEntityValueProviderParams<TIncidentModel> providerParams)
		{
			var subReports =
				detailedIncidentsReportModel.IncidentsForPolicies.Select(
					model => PolicyModelToReportPart(model, providerParams));

			return subReports.JoinToString(string.Empty);
		}

		private static string PolicyModelToReportPart(
			PolicyModel<TIncidentModel> policyModel,
			IncidentsReportModelEntityValueProviderParams<TIncidentModel> providerParams)
		{
			// The template is requested from the templates provider again for each policy, and
			// each rendering gets a fresh provider built over only that policy's model.
			return providerParams.TemplateTransformer.Transform(
				providerParams.ReportTemplatesProvider.GetPolicyIncidentListTemplate(providerParams.ResourceProvider),
				new SingleHandlingAggregatedEntityValueProvider(
					new PolicyIncidentListEntityValueProvider<TIncidentModel>(policyModel, providerParams)));
		}
	}
}
