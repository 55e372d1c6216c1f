/*
 * Supplies the category names that a policies statistics report displays, choosing them by the
 * filtration mode stored on the model.
 */
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
    public sealed class PoliciesStatisticsReportSelectedCategoriesProvider : IReportSelectedCategoriesProvider<PoliciesStatisticsReportModel>
    {
        private readonly IResourceProvider _resourceProvider;

        public PoliciesStatisticsReportSelectedCategoriesProvider(IResourceProvider resourceProvider)
        {
            _resourceProvider = resourceProvider;
        }

        #region Implementation of IReportSelectedCategoriesProvider<PoliciesStatisticsReportModel>

        public string[] GetSelectedCategoriesNames(PoliciesStatisticsReportModel reportModel)
        {
            switch (reportModel.CategoriesAndPoliciesFiltrationMode)
            {
                case CategoriesAndPoliciesFiltrationMode.AllCategoriesAndPolicies:
                    // All categories collapse into one localized label instead of a list of every
                    // category name.
                    return new[] { _resourceProvider.GetString_DlpReport_AllCategories() };
                case CategoriesAndPoliciesFiltrationMode.SpecificCategoriesAndPolicies:
                    // Specific mode lists the category names already stored on the model.
                    return reportModel.SelectedCategoriesNames;
                default:
                    // Any other mode value, such as an undefined integer cast to the enum, throws
                    // instead of yielding an empty list.
                    throw new InvalidEnumValueException(reportModel.CategoriesAndPoliciesFiltrationMode);
            }
        }

        #endregion
    }
}
