/*
 * Numbered logging event code for an incident data archiving request.
 */
using Enterprise.Common.Interop;

namespace Enterprise.Common.Dlp
{
    public enum DlpIncidentArchivingLoggerEvents
    {
        IncidentDataArchivingRequested = 0,
    }
}
