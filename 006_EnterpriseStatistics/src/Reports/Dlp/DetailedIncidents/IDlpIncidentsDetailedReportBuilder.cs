/*
 * Turns a detailed incidents report model for one incident model type into a named Report; the
 * inputs and the result are declared non-null.
 */
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    public interface IDlpIncidentsDetailedReportBuilder<TIncidentModel> where TIncidentModel : IncidentModelBase
    {
        [NotNull]
        Report Build
        (
            [NotNull] string reportName,
            [NotNull] DetailedIncidentsReportModel<TIncidentModel> detailedIncidentsReportModel
        );
    }
}
