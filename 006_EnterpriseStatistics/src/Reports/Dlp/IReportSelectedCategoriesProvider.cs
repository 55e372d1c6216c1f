/*
 * Returns the names of a report model's selected categories; neither the model nor the result may
 * be null.
 */
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp
{
    public interface IReportSelectedCategoriesProvider<in TReportModel> where TReportModel : DlpReportModelBase
    {
        [NotNull]
        string[] GetSelectedCategoriesNames([NotNull] TReportModel reportModel);
    }
}
