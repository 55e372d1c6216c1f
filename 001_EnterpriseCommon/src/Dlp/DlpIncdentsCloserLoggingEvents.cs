/*
 * Numbered logging event codes for SQL errors and for missing incident storage metadata.
 */
using Enterprise.Common.Interop;

namespace Enterprise.Common.Dlp
{
    public enum DlpIncdentsCloserLoggingEvents
    {
        SqlError = 0,

        IncidentsStorageMetadataNotFound = 1,
    }
}
