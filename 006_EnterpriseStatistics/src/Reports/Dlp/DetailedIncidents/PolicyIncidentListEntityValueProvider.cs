/*
 * Produces the values for one policy's section of the report. The first is the category-and-policy
 * heading, HTML-encoded. The second is an HTML fragment made by rendering the incident-properties
 * template once per incident in the policy and joining the results. Template lookup,
 * transformation and the per-incident factory all come from the shared params object.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;
using Enterprise.Notifications.Transformation;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    public sealed class PolicyIncidentListEntityValueProvider<TIncidentModel> : EntityValueProvider where TIncidentModel : IncidentModelBase
    {
        public PolicyIncidentListEntityValueProvider(PolicyModel<TIncidentModel> policyModel, 
                                                     IncidentsReportModelEntityValueProviderParams<TIncidentModel> providerParams)
                                                        : base(GetEntityValues(policyModel, providerParams))
        {
        }

        private static IDictionary<string, string> GetEntityValues(
            PolicyModel<TIncidentModel> policyModel, 
            IncidentsReportModelEntityValueProviderParams<TIncidentModel> providerParams)
        {
            // The heading is encoded here because it comes straight from the category and policy
            // names. IncidentProperties is not passed through HtmlEncode here; it is made by the
            // template transformer from providers wrapped with DecorateForHtmlEncode.
            return new Dictionary<string, string>
            {
                {"PolicyAndCategory", DetailedIncidentsReportFormattingHelpers.GetCategoryAndPolicyFormattedString(policyModel.CategoryName, policyModel.PolicyName).HtmlEncode() },
                {"IncidentProperties", GetIncidentPropertiesList(policyModel, providerParams)},
            };
        }

        private static string GetIncidentPropertiesList(
            PolicyModel<TIncidentModel> policyModel, 
            IncidentsReportModelEntityValueProviderParams<TIncidentModel> providerParams)
        {
            // The template name is resolved once per policy, before the loop, instead of once per
            // incident.
            var incidentPropertiesTemplate = providerParams.ReportTemplatesProvider.GetIncidentPropertiesTemplateName(providerParams.ResourceProvider);

            // Each incident gets its own provider from the factory, which is wrapped for HTML
            // encoding and then used to transform the template. The outputs are joined with no
            // separator, in the order of IncidentModels, and a policy with no incidents yields an
            // empty string.
            return policyModel.IncidentModels
                              .Select(model => providerParams.TemplateTransformer.Transform(incidentPropertiesTemplate,
                                    providerParams.IncidentPropertiesEntityValueProviderFactory.Create(model).DecorateForHtmlEncode()))
                              .JoinToString(string.Empty);
        }
    }
}
