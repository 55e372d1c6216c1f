/*
 * Gives the selected category names of a DLP report model according to its filtration mode.
 * Subclasses supply the message for the all mode and the name list for the specific mode.
 */
using Enterprise.Common;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp
{
    public abstract class DlpReportSelectedCategoriesProvider<TReportModel> : IReportSelectedCategoriesProvider<TReportModel> where TReportModel : DlpReportModel
    {
        public string[] GetSelectedCategoriesNames(TReportModel reportModel)
        {
            switch (reportModel.CategoriesAndPoliciesFiltrationMode)
            {
                case CategoriesAndPoliciesFiltrationMode.AllCategoriesAndPolicies:
                    // The all mode yields a one-element array holding the subclass's message.
                    return new[] {GetMessageForAllCategoriesAndPoliciesFiltrationMode()};
                case CategoriesAndPoliciesFiltrationMode.SpecificCategoriesAndPolicies:
                    return GetCategoriesAndPoliciesSpecificModeDescription(reportModel);
                default:
                    // A mode outside the two known values throws instead of returning an empty
                    // array.
                    throw new InvalidEnumValueException(reportModel.CategoriesAndPoliciesFiltrationMode);
            }

        }
        protected abstract string GetMessageForAllCategoriesAndPoliciesFiltrationMode();
        protected abstract string[] GetCategoriesAndPoliciesSpecificModeDescription(TReportModel reportModel);
    }
}
