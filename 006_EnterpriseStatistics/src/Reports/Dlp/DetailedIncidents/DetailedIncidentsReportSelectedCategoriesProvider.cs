/*
 * Produces the text lines that describe which DLP categories and policies a detailed incidents
 * report covers. In "all" mode it returns one localized message; otherwise each selected category
 * gives either one line per selected policy or one line pairing the category with a localized "all
 * policies" label.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Common.Threading;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    [Concurrent]
    public class DetailedIncidentsReportSelectedCategoriesProvider<TIncidentModel> : DlpReportSelectedCategoriesProvider<DetailedIncidentsReportModel<TIncidentModel>>
        where TIncidentModel : IncidentModelBase
    {
        private readonly IResourceProvider _resourceProvider;

        public DetailedIncidentsReportSelectedCategoriesProvider(IResourceProvider resourceProvider)
        {
            _resourceProvider = resourceProvider;
        }

        protected override string GetMessageForAllCategoriesAndPoliciesFiltrationMode()
        {
            return _resourceProvider.GetString_DlpReport_AllCategoriesAndPolicies();
        }

        /// <summary>
        /// The lines from all categories are merged and sorted as plain strings, so the output
        /// follows the formatted text, not the category order.
        /// </summary>
        protected override string[] GetCategoriesAndPoliciesSpecificModeDescription(DetailedIncidentsReportModel<TIncidentModel> reportModel)
        {
            // An empty PolicyNames list means the category was selected as a whole, so it is shown
            // with the "all policies" label rather than being omitted.
            return reportModel.SelectedCategoriesAndPolicies.SelectMany(category =>
                category.PolicyNames.Any() ? GetCategoryWithTheirSelectedPolicies(category) : GetCategoryWithAllSelectedPolicies(category, _resourceProvider))
                .OrderBy(item => item)
                .ToArray();
        }

        private static IEnumerable<string> GetCategoryWithTheirSelectedPolicies(CategoryModel category)
        {
            return category.PolicyNames.Select(policyName => DetailedIncidentsReportFormattingHelpers
                .GetCategoryAndPolicyFormattedString(category.CategoryName, policyName));
        }

        /// <summary>
        /// Returns one line pairing the category name with the localized "all policies" text,
        /// wrapped as a one-item sequence for SelectMany.
        /// </summary>
        private static IEnumerable<string> GetCategoryWithAllSelectedPolicies(CategoryModel category, IResourceProvider resourceProvider)
        {
            return DetailedIncidentsReportFormattingHelpers.GetCategoryAndPolicyFormattedString(category.CategoryName,
				resourceProvider.GetString_DlpIncidentDetailedReport_AllPolicies()).Yield();
        }
    }
}
