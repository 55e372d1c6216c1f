/*
 * Lists the DLP processing events counted in statistics; stored integer event codes are cast back
 * to these values.
 */
namespace Enterprise.Statistics.Dlp
{
    public enum DlpProcessingEventForStatistics
    {
        ProcessingStarted = 0,
        ScanStarted = 1,
        Detected = 2,
        IncidentOpened = 3,
        LicenseViolationError = 4,
        ScanEndedWithTimeout = 5,
        ScanEndedWithError = 6
    }
}
