/*
 * Supplies brand-invariant report template strings for DLP incident reports.
 */
namespace Statistics.Reports.Dlp
{

    using Enterprise.Common.Localizing;
    using Enterprise.Statistics.Reports.Dlp.DetailedIncidents;

    using BrandResources.Invariant;

    public sealed class ProductSpecificReportTemplatesProvider : IProductSpecificReportTemplatesProvider
    {
        #region Implementation of IProductSpecificReportTemplatesProvider

        /// <summary>
        /// Looks the template up through the caller's resource provider each time; nothing is
        /// cached.
        /// </summary>
        public string GetPolicyIncidentListTemplate(IResourceProvider resourceProvider)
        {
            return ResourcesBrandInvariantResourceProviderHelper.GetString_PolicyIncidentListTemplate(resourceProvider);
        }

        /// <summary>
        /// Returns the string read from the incident properties template resource, resolved the
        /// same way.
        /// </summary>
        public string GetIncidentPropertiesTemplateName(IResourceProvider resourceProvider)
        {
            return ResourcesBrandInvariantResourceProviderHelper.GetString_IncidentPropertiesTemplate(resourceProvider);
        }

        #endregion
    }
}
