/*
 * Fetches the incidents that match a metadata filter, sorted by the given rules and turned by the
 * caller's conversion function into the report item type, which must be serializable; an out flag
 * reports the incidents limit.
 */
using System;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp
{
    public interface IDlpIncidentsForReportProvider<[MustBeSerializable] TIncidentForReport>
    {
        [NotNull]
        TIncidentForReport[] GetFilteredIncidents
        (
            [NotNull] MetadataFilteringExpression incidentsFilteringCriteria,
            [NotNull] MetadataSortingRule[] incidentsSortingRules,
            [NotNull] Func<Metadata, TIncidentForReport> convertIncidentMetadata,
            out bool isIncidentsLimitReached
        );
    }
}
