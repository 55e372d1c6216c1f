/*
 * Returns a non-null selected-users string for a given DLP report model.
 */
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    public interface IDetailedIncidentsReportSelectedUsersProvider
    {
        [NotNull]
        string GetSelectedUsers([NotNull] DlpReportModel reportModel);
    }
}
