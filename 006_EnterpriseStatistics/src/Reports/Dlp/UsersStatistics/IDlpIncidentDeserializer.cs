/*
 * Turns stored incident metadata into the DLP incident model used by users statistics reports.
 */
using Enterprise.Backup.MetadataStore;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
    public interface IDlpIncidentDeserializer
    {
        [NotNull]
        DlpIncidentForReportModel DeserializeMetadata([NotNull] Metadata incidentMetadata);
    }
}
