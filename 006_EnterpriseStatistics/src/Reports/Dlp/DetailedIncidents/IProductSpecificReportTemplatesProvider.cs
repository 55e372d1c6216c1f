/*
 * Supplies product-specific report template strings, the policy incident list template and the
 * incident properties template name, each taking a resource provider and returning a non-null
 * string.
 */
using Enterprise.Common.Localizing;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    public interface IProductSpecificReportTemplatesProvider
    {
        [NotNull]
        string GetPolicyIncidentListTemplate([NotNull] IResourceProvider resourceProvider);

        [NotNull]
        string GetIncidentPropertiesTemplateName([NotNull] IResourceProvider resourceProvider);
    }
}
