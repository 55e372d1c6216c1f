/*
 * Supplies the selected-categories text for the users statistics report. In the all-categories
 * filtration mode it returns a localized message; otherwise it returns the category names already
 * stored on the report model.
 */
using System.Linq;
using Enterprise.Common.Localizing;
using static Enterprise.Common.Localizing.EnterpriseResourcesStringsResourceProviderHelper;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
   public class UsersStatisticsReportSelectedCategoriesProvider : DlpReportSelectedCategoriesProvider<DlpUsersStatisticsReportModel>
   {
      private readonly IResourceProvider _resourceProvider;

      public UsersStatisticsReportSelectedCategoriesProvider(IResourceProvider resourceProvider)
      {
         _resourceProvider = resourceProvider;
      }
      
      protected override string GetMessageForAllCategoriesAndPoliciesFiltrationMode()
      {
         return _resourceProvider.GetString_DlpReport_AllCategories();
      }

      protected override string[] GetCategoriesAndPoliciesSpecificModeDescription(DlpUsersStatisticsReportModel reportModel)
      {
         // Copies the names into a new array in the order the model holds them, so the result is
         // separate from the model's own sequence.
         return reportModel.SelectedCategories.ToArray();
      }
   }
}
