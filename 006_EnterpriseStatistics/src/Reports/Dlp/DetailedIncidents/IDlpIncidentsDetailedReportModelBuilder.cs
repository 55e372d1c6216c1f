/*
 * Builds the detailed incidents report model from incident-based report settings, a report period
 * and the time zone the report is created in; every argument and the result are declared non-null.
 */
using System;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    public interface IDlpIncidentsDetailedReportModelBuilder<TIncidentModel> where TIncidentModel : IncidentModelBase
    {
        [NotNull]
        DetailedIncidentsReportModel<TIncidentModel> Build
        (
            [NotNull] IDlpIncidentsBasedReportSettings reportSettings,
            [NotNull] ReportPeriod reportPeriod,
            [NotNull] TimeZoneInfo reportCreationTimeZone
        );
    }
}
